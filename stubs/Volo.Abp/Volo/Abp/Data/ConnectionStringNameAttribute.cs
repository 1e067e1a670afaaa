// Stands in for ABP Framework (Volo.Abp), which is not served here.
using System;

namespace Volo.Abp.Data;

public class ConnectionStringNameAttribute : Attribute
{
    /// <summary>
    /// The name is dropped here; ABP keeps it.
    /// </summary>
    public ConnectionStringNameAttribute(string name)
    {

    }
}
