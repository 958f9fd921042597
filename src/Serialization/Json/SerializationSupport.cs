/*
 * Lists Unity, CoreGeneric and None serialization; explicit values fix each member's stored
 * integer.
 */
using UnityEngine;
using UnityEngine.Assertions;

namespace Valtanix.Serialization.Json
{
	public enum SerializationSupport
	{
		Unity = 0,
		CoreGeneric = 1,
		None = 2
	}
}
