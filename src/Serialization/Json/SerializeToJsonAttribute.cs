/*
 * Data-free marker attribute, allowed only on fields and once per field.
 */
using System;

namespace Valtanix.Serialization.Json
{
	[AttributeUsage( AttributeTargets.Field )]
	public sealed class SerializeToJsonAttribute : Attribute { }
}
