/*
 * Checks the naming and attribute pattern of the interop types. Each type ending in "Class" must
 * have an interface named without that suffix. That interface must point back to the type through
 * CoClassAttribute, inherit the "I"-prefixed interface, and share its GUID.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using UnityProServer;
using Xunit;

public class InteropTests
{
    [Fact]
    public void EachClassIsCreatedThroughItsCoclassInterface()
    {
        var assembly = typeof(DfbsClass).Assembly;
        var classes = assembly.GetTypes().Where(t => t.IsClass && t.Name.EndsWith("Class")).ToList();
        Assert.NotEmpty(classes);
        foreach (var cls in classes)
        {
            var coclassInterface = assembly.GetType("UnityProServer." + cls.Name.Substring(0, cls.Name.Length - 5));
            var baseInterface = assembly.GetType("UnityProServer.I" + coclassInterface.Name);
            Assert.True(coclassInterface.IsAssignableFrom(cls), cls.Name);
            Assert.Equal(cls, coclassInterface.GetCustomAttributes(typeof(CoClassAttribute), false).Cast<CoClassAttribute>().Single().CoClass);
            Assert.Contains(baseInterface, coclassInterface.GetInterfaces());
            Assert.Equal(baseInterface.GUID, coclassInterface.GUID);
        }
    }
}
