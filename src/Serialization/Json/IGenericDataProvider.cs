/*
 * Exposes a PropertyTree of generic data with dirty tracking and path-based lookup or creation.
 */
using Valtanix.Data;
using UnityEngine;

namespace Valtanix.Serialization.Json
{
	public interface IGenericDataProvider
	{
		PropertyTree GenericData { get; }

		void MarkDirty();

		void UpdateIfDirty();

		PropertyTree GetGenericData( string path );

		PropertyTree GetOrCreateGenericData( string path );
	}
}
