// Stand-in for Unity's UnityEngine.dll, which belongs to the engine and no registry serves:
// only the types that the files under src/ name, so that the library builds outside Unity.
using System;

namespace UnityEngine.Serialization
{
	/// <summary>
	/// Names the earlier name of a field, so that data stored under it loads into the field.
	/// </summary>
	[AttributeUsage( AttributeTargets.Field )]
	public sealed class FormerlySerializedAsAttribute : Attribute
	{
		public FormerlySerializedAsAttribute( string oldName ) { }
	}
}

namespace UnityEngine.Assertions
{
	// Empty: src/ only names the namespace.
	public static class Assert { }
}

namespace UnityEngine.Profiling
{
	// Empty: src/ only names the namespace.
	public static class Profiler { }
}
