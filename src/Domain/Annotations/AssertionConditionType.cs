namespace Daldefen.Domain.Annotations
{
  /// <summary>
  /// Specifies assertion type.
  /// </summary>
  public enum AssertionConditionType
  {
    /// <summary>
    /// Indicates that the marked expression should be [true]
    /// </summary>
    IS_TRUE,

    /// <summary>
    /// Indicates that the marked expression should be [false]
    /// </summary>
    IS_FALSE,

    /// <summary>
    /// Indicates that the marked expression should be <c>null</c>
    /// </summary>
    IS_NULL,

    /// <summary>
    /// Indicates that the marked expression should not be <c>null</c>
    /// </summary>
    IS_NOT_NULL
  }
}
