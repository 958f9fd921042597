/*
 * Checks by reflection that the field markers target fields only and that the type marker reaches
 * subclasses. It also checks that GenericObject is absent in this build, that new nodes start
 * usable with their GUID fields kept under a former name, and that enum numbers stay fixed.
 */
using System;
using System.Linq;
using System.Reflection;
using UnityEngine.Serialization;
using Valtanix.Serialization.Json;
using Xunit;

namespace Valtanix.Tests
{
	public class SerializationTests
	{
		[EncodeInstanceTypeToJson]
		class Marked { }

		class Derived : Marked { }

		class EditorOnly
		{
			[GenericObject] public int field;
		}

		[Fact]
		public void FieldMarkersApplyToFieldsOnly()
		{
			foreach ( var marker in new[] { typeof( SerializeToJsonAttribute ), typeof( SerializeToJsonAsAttribute ), typeof( DontSerializeToJsonAttribute ) } )
			{
				Assert.Equal( AttributeTargets.Field, marker.GetCustomAttribute<AttributeUsageAttribute>().ValidOn );
			}
		}

		[Fact]
		public void SubclassOfEncodedClassIsMarked()
		{
			Assert.True( typeof( Derived ).IsDefined( typeof( EncodeInstanceTypeToJsonAttribute ), true ) );
		}

		[Fact]
		public void GenericObjectIsLeftOutWithoutUnityEditor()
		{
			// No inherit flag is passed, so only this very field is checked.
			Assert.False( typeof( EditorOnly ).GetField( "field" ).IsDefined( typeof( GenericObjectAttribute ) ) );
		}

		[Fact]
		public void NewNodeIsUsableAndGuidsKeepTheirOldName()
		{
			var node = new GenericObjectNode();
			Assert.Null( node.propertyGuid );
			Assert.All( new object[] { node.path, node.value, node.type, node.children }, Assert.NotNull );
			foreach ( var type in new[] { typeof( GenericObjectNode ), typeof( GenericObjectNodeChild ) } )
			{
				// Reading the attribute data rather than an instance gets the constructor argument
				// even though the FormerlySerializedAsAttribute constructor stores nothing, and
				// Single fails unless exactly one such attribute is present.
				var former = type.GetField( "propertyGuid" ).GetCustomAttributesData().Single( a => a.AttributeType == typeof( FormerlySerializedAsAttribute ) );
				Assert.Equal( "guid", former.ConstructorArguments[ 0 ].Value );
			}
		}

		[Fact]
		public void SerializationSupportKeepsItsStoredValues()
		{
			// Casting to int pins each member's number, so reordering or inserting members fails
			// here.
			Assert.Equal( new[] { 0, 1, 2 }, new[] { (int)SerializationSupport.Unity, (int)SerializationSupport.CoreGeneric, (int)SerializationSupport.None } );
		}
	}
}
