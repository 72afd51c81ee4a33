namespace Daldefen.Domain.Annotations
{
   using System;

   /// <summary>
   /// Indicates that the value of marked element could be null sometimes, so the check for null is necessary before its usage
   /// </summary>
   /// <example><code>
   /// [CanBeNull]
   /// public object Test()
   /// {
   ///   return null;
   /// }
   /// 
   /// public void UseTest()
   /// {
   ///   var p = Test();
   ///   var s = p.ToString(); // Warning: Possible 'System.NullReferenceException'
   /// }
   /// </code></example>
   [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Event |
                   AttributeTargets.Parameter | AttributeTargets.Delegate)]
   public sealed class CanBeNullAttribute : Attribute
   {}

   /// <summary>
   /// Indicates that the value of marked element could never be null
   /// </summary>
   /// <example><code>
   /// [NotNull]
   /// public object Foo()
   /// {
   ///   return null; // Warning: Possible 'null' assignment
   /// }
   /// </code></example>
   [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Event |
                   AttributeTargets.Parameter | AttributeTargets.Delegate)]
   public sealed class NotNullAttribute : Attribute
   {}

   /// <summary>
   /// Indicates that the collection marked with the attribute could not contain null elements
   /// </summary>
   /// <example><code>
   /// [ItemNotNull]
   /// public List&lt;string&gt; Foo()
   /// {
   ///   return new[] { "str", null }; // Warning: Possible 'null' assignment
   /// }
   /// </code></example>
   [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field |
                   AttributeTargets.Parameter | AttributeTargets.Delegate)]
   public sealed class ItemNotNullAttribute : Attribute
   {}
}
