namespace Daldefen.Domain.Annotations
{
  /// <summary>
  /// Specifies the type of collection access
  /// </summary>
  /// <remarks>
  /// Modification implies read access
  /// </remarks>
  [System.Flags]
  public enum CollectionAccessType
  {
    /// <summary>
    /// Flags: Read is 1, ModifyExistingContent is 2, and UpdatedContent is 6.
    /// </summary>
    None = 0,
    Read = 1,
    ModifyExistingContent = 2,
    UpdatedContent = ModifyExistingContent | 4
  }
}
