/*
 * Reads Pet's DeriveEnum attribute by reflection and prints its name and the base enum's name.
 */
#:project ../src/EnumAttrs.csproj
using System.Reflection;
using EnumAttrs;

var attribute = typeof(Pet).GetCustomAttribute<DeriveEnumAttribute>()!;
System.Console.WriteLine($"{attribute.EnumName} derives from {attribute.SuperEnum.Name}");

enum Animal { Cat }

[DeriveEnum(typeof(Animal), "Pet")]
enum Pet { Dog }
