/*
 * Contract for types that convert themselves to and from a PropertyTree.
 */
using UnityEngine;
using UnityEngine.Assertions;
using Valtanix.Data;

namespace Valtanix.Serialization.Json
{
	public interface ICustomJsonSerialization
	{
		PropertyTree Serialize();

		void Deserialize( PropertyTree propertyTree );
	}
}
