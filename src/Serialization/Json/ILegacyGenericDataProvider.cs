/*
 * Exposes GenericObjectNode lists through the RootGenericObjects and GenericObjects properties.
 */
using System.Collections.Generic;

namespace Valtanix.Serialization.Json
{
	public interface ILegacyGenericDataProvider
	{
		List<GenericObjectNode> RootGenericObjects { get; }
		List<GenericObjectNode> GenericObjects { get; }
	}
}
