/*
 * Defines marker attributes that record nullability expectations on methods, parameters,
 * properties, delegates, fields and events, so that static analysis can warn about null use. They
 * have no run-time behaviour and are only read through reflection or by tools. CanBeNull and
 * NotNull carry no data. ItemNotNull applies to a collection or enumerable value and can carry an
 * optional justification text.
 */
using System;

namespace RaldaRa.Properties
{
#pragma warning disable 1591

    /// <summary>
    /// Indicates that the value of the marked element could be <c>null</c> sometimes,
    /// so the check for <c>null</c> is necessary before its usage
    /// </summary>
    /// <example><code>
    /// [CanBeNull] public object Test() { return null; }
    /// public void UseTest() {
    ///   var p = Test();
    ///   var s = p.ToString(); // Warning: Possible 'System.NullReferenceException'
    /// }
    /// </code></example>
    [AttributeUsage(
      AttributeTargets.Method | AttributeTargets.Parameter | AttributeTargets.Property |
      AttributeTargets.Delegate | AttributeTargets.Field | AttributeTargets.Event)]
    public sealed class CanBeNullAttribute : Attribute { }

    /// <summary>
    /// Indicates that the value of the marked element could never be <c>null</c>
    /// </summary>
    /// <example><code>
    /// [NotNull] public object Foo() {
    ///   return null; // Warning: Possible 'null' assignment
    /// }
    /// </code></example>
    [AttributeUsage(
      AttributeTargets.Method | AttributeTargets.Parameter | AttributeTargets.Property |
      AttributeTargets.Delegate | AttributeTargets.Field | AttributeTargets.Event)]
    public sealed class NotNullAttribute : Attribute { }

    /// <summary>
    /// Indicates that collection or enumerable value does not contain null elements
    /// </summary>
    [AttributeUsage(
      AttributeTargets.Method | AttributeTargets.Parameter | AttributeTargets.Property |
      AttributeTargets.Field | AttributeTargets.Event)]
    public sealed class ItemNotNullAttribute : System.Attribute
    {
        /// <summary>
        /// Lets the attribute be written with no arguments, as [ItemNotNull].
        /// </summary>
        public ItemNotNullAttribute()
        { }

        /// <summary>
        /// Takes a free-text reason, which is kept only in Justification.
        /// </summary>
        public ItemNotNullAttribute(string justification)
        {
            // Justification is a getter-only auto-property, so it can be assigned only in a
            // constructor, and this is its only assignment.
            Justification = justification;
        }

        /// <summary>
        /// Gets the justification.
        /// </summary>
        [NotNull] public string Justification { get; }
    }

#pragma warning restore 1591
}
