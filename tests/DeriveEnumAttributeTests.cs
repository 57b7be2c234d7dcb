/*
 * Unit tests checking that DeriveEnum's constructor arguments read back through reflection, and
 * that the attribute may be applied only to enums and only once.
 */
using System;
using System.Reflection;
using Xunit;

namespace EnumAttrs
{
  public enum Animal { Cat }

  [DeriveEnum(typeof(Animal), "Pet")]
  public enum Pet { Dog }

  public class DeriveEnumAttributeTests
  {
    [Fact]
    public void ReflectionReadsBackBaseAndName()
    {
      var attribute = typeof(Pet).GetCustomAttribute<DeriveEnumAttribute>();
      Assert.Equal(typeof(Animal), attribute.SuperEnum);
      Assert.Equal("Pet", attribute.EnumName);
    }

    [Fact]
    public void UsageAllowsEnumsOnlyAndOnce()
    {
      var usage = typeof(DeriveEnumAttribute).GetCustomAttribute<AttributeUsageAttribute>();
      // Exact equality means widening ValidOn to any further target fails this test.
      Assert.Equal(AttributeTargets.Enum, usage.ValidOn);
      Assert.False(usage.AllowMultiple);
    }
  }
}
