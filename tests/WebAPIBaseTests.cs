/*
 * Tests that WebAPIDescription text on a class and on one of its methods reads back through
 * reflection, and that a module's Initialize stores its database string in a Unity container under
 * WebAPIBase.PROP_DATABASE.
 */
using BxServiceBrokerWebAPIBase;
using Unity;
using Xunit;

[WebAPIDescription("Orders")]
public class Module : IWebAPIModuleBase
{
    [WebAPIDescription("Get")]
    public void Get() { }

    public void Initialize(IUnityContainer unity, string serializedDatabaseEntries)
    {
        // Registers a named instance, so resolving a string by this same key returns the value
        // passed in.
        unity.RegisterInstance(WebAPIBase.PROP_DATABASE, serializedDatabaseEntries);
    }
}

public class WebAPIBaseTests
{
    [Fact]
    public void DescriptionIsReadBack()
    {
        var type = typeof(Module);
        Assert.Equal("Orders", ((WebAPIDescription)System.Attribute.GetCustomAttribute(type, typeof(WebAPIDescription))).Text);
        Assert.Equal("Get", ((WebAPIDescription)System.Attribute.GetCustomAttribute(type.GetMethod("Get"), typeof(WebAPIDescription))).Text);
    }

    [Fact]
    public void ModuleRegistersIntoContainer()
    {
        var unity = new UnityContainer();
        new Module().Initialize(unity, "db=main");
        Assert.Equal("db=main", unity.Resolve<string>(WebAPIBase.PROP_DATABASE));
    }
}
