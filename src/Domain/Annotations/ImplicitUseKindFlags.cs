using System;

namespace Daldefen.Domain.Annotations
{
    /// <summary>
    /// This enumeration used to specify the kind of relation between the marked element / its owner and it's use (usually from outside)
    /// </summary>
    [Flags]
    public enum ImplicitUseKindFlags
    {
        /// <summary>
        /// Default is 1 | 2 | 4 = 7, the three flags declared below it.
        /// </summary>
        Default = Access | Assign | InstantiatedWithFixedConstructorSignature,

      /// <summary>
      /// Only entity marked with attribute considered as used
      /// </summary>
      Access = 1,

      /// <summary>
      /// Indicates implicit assignment to a member
      /// </summary>
      Assign = 2,

      /// <summary>
      /// Indicates implicit instantiation of a type with fixed constructor signature.
      /// That means any unused constructor parameters won't be reported as such.
      /// </summary>
      InstantiatedWithFixedConstructorSignature = 4,

      /// <summary>
      /// Indicates implicit instantiation of a type
      /// </summary>
      InstantiatedNoFixedConstructorSignature = 8,
    }
}
