/*
 * Serializable name/GUID pair; Unity also reads propertyGuid from data saved under guid.
 */
using System;
using UnityEngine;
using UnityEngine.Assertions;
using UnityEngine.Serialization;

namespace Valtanix.Serialization.Json
{
	[Serializable]
	public struct GenericObjectNodeChild
	{
		public string name;

		[FormerlySerializedAs( "guid" )] public string propertyGuid;
	}
}
