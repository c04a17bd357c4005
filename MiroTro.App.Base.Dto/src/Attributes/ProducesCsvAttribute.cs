using System;

namespace MiroTro.App.Base.Dto.Attributes;

/// <summary>
/// Declares the Swagger Generator that controller action produces CSV output
/// </summary>
[AttributeUsage(AttributeTargets.Method)]
public class ProducesCsvAttribute : Attribute
{
}
