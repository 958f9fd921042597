#define PROFILE

using System;
using System.Collections.Generic;
using UnityEngine.Serialization;
using UnityEngine;
using UnityEngine.Profiling;

namespace Valtanix.Serialization.Json {
    /// <summary>
    /// Marks a field the JSON serializer should leave out of its output.
    /// </summary>
    [AttributeUsage(
        AttributeTargets.Field
    )]
    public sealed class DontSerializeToJsonAttribute : Attribute {
    }

    /// <summary>
    /// Applies to derived classes as well, so a subclass of a marked class also has its concrete
    /// type recorded.
    /// </summary>
    [AttributeUsage(
        AttributeTargets.Class,
        Inherited = true, AllowMultiple = false
    )]
    public sealed class EncodeInstanceTypeToJsonAttribute : Attribute {
    }

    [Serializable]
    public sealed class GenericObjectNode {
        /// <summary>
        /// Keeps values stored under the old field name "guid" loading into this field after the
        /// rename.
        /// </summary>
        [FormerlySerializedAs("guid")]
        public string propertyGuid = null;

        /// <summary>
        /// Non-null defaults keep a freshly constructed node usable without null checks.
        /// </summary>
        public string path = string.Empty;

        public string value = string.Empty;
        public string type = string.Empty;
        /// <summary>
        /// Child entries belonging to this node; starts empty, never null.
        /// </summary>
        public List<GenericObjectNodeChild> children = new List<GenericObjectNodeChild>();
    }

    /// <summary>
    /// The exception which indicates Json format.<br/>
    /// Json的格式的错误所对应的异常.
    /// </summary>
    public class InvalidJsonFormatException : Exception {
        /// <summary>
        /// Constructs a InvalidJsonFormatException.<br/>
        /// 构造InvalidJsonFormatException的实例.
        /// </summary>
        public InvalidJsonFormatException() {
        }

        /// <summary>
        /// Constructs a InvalidJsonFormatException with the specified message.<br/>
        /// 用指定消息构造InvalidJsonFormatException的实例.
        /// </summary>
        /// <param name="message">The string message.<br/>包含异常的消息的字符串.</param>
        public InvalidJsonFormatException(string message) : base(message) {
        }

        /// <summary>
        /// Constructs a InvalidJsonFormatException with the specified message and inner exception.<br/>
        /// 用指定消息和内部异常构造InvalidJsonFormatException实例.
        /// </summary>
        /// <param name="message">The string message.<br/>包含异常的消息的字符串.</param>
        /// <param name="inner">The inner exception, which usually is runtime exceptions.<br/>内部异常,通常是指运行时异常.</param>
        public InvalidJsonFormatException(string message, Exception inner) : base(message, inner) {
        }
    }
}
