/*
 * Declares an empty marker attribute that applies only to fields.
 */
using System;
using System.Diagnostics;
using UnityEngine;
using UnityEngine.Profiling;

namespace Valtanix {
    /// <summary>
    /// Uses of this attribute are kept only in builds defining UNITY_EDITOR.
    /// </summary>
    [Conditional("UNITY_EDITOR")]
    [AttributeUsage(AttributeTargets.Field)]
    public class GenericObjectAttribute : Attribute {
    }
}
