/*
 * Field-only attribute holding an Alias string, set as a named argument.
 */
using System;
using UnityEngine;
using UnityEngine.Assertions;

namespace Valtanix.Serialization.Json
{
	[AttributeUsage( AttributeTargets.Field )]
	public sealed class SerializeToJsonAsAttribute : Attribute
	{
		public string Alias { get; set; }
	}
}
