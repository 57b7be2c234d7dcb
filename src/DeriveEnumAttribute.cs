/*
 * Enum-only attribute, at most one per enum, that stores a Type and a string from its constructor
 * in read-only properties.
 */
using System;
using System.Diagnostics;

namespace EnumAttrs
{
  /// <summary>
  /// AllowMultiple = false makes a second use on the same enum a compile error.
  /// </summary>
  [AttributeUsage(AttributeTargets.Enum, AllowMultiple = false)]
  public class DeriveEnumAttribute : Attribute
  {
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private Type   _superEnum;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private string _enumName;
    public Type SuperEnum
    {
      get => _superEnum;
      private set => _superEnum = value;
    }
    public string EnumName
    {
      get => _enumName;
      private set => _enumName = value;
    }

    /// <summary>
    /// Arguments are stored unchecked, so null is kept as given.
    /// </summary>
    public DeriveEnumAttribute(Type superEnum, string enumName)
    {
      SuperEnum = superEnum;
      EnumName  = enumName;
    }
  }
}
