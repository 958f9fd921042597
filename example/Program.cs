/*
 * Reads the JSON marker attributes on a sample MagicItem's public fields by reflection and prints
 * each field under the key it would take, or as left out. It then prints whether the type records
 * its concrete type, and builds and prints a one-level node with two children by hand.
 */
using System;
using System.Reflection;
using Valtanix.Serialization.Json;

namespace Valtanix.Example
{
	[EncodeInstanceTypeToJson]
	class Item
	{
		[SerializeToJson] public string name = "sword";
		[SerializeToJsonAs( Alias = "dmg" )] public int damage = 12;
		[DontSerializeToJson] public float cooldownLeft = 0.5f;
	}

	class MagicItem : Item
	{
		[SerializeToJson] public string element = "fire";
	}

	static class Program
	{
		static void Main()
		{
			var item = new MagicItem();
			foreach ( var field in item.GetType().GetFields() )
			{
				if ( field.IsDefined( typeof( DontSerializeToJsonAttribute ) ) )
				{
					Console.WriteLine( $"{field.Name}: left out" );
					continue;
				}
				// A field with no alias prints under its own name, while damage prints as "dmg":
				// 12.
				var alias = field.GetCustomAttribute<SerializeToJsonAsAttribute>();
				Console.WriteLine( $"\"{alias?.Alias ?? field.Name}\": {field.GetValue( item )}" );
			}
			// Passing true lets the marker on Item count for MagicItem.
			var recorded = item.GetType().IsDefined( typeof( EncodeInstanceTypeToJsonAttribute ), true );
			Console.WriteLine( $"records concrete type {item.GetType().Name}: {recorded}" );

			// The "N" format gives 32 hex digits with no hyphens.
			var node = new GenericObjectNode { propertyGuid = Guid.NewGuid().ToString( "N" ), path = "Inventory/0", type = typeof( MagicItem ).FullName };
			node.children.Add( new GenericObjectNodeChild { name = "name", propertyGuid = Guid.NewGuid().ToString( "N" ) } );
			node.children.Add( new GenericObjectNodeChild { name = "element", propertyGuid = Guid.NewGuid().ToString( "N" ) } );
			Console.WriteLine( $"node {node.path} ({node.type}) {node.propertyGuid}" );
			foreach ( var child in node.children )
			{
				Console.WriteLine( $"  child {child.name} {child.propertyGuid}" );
			}
		}
	}
}
