/*
 * Checks that constructing the plugin, which runs its Awake, prints the expected bundle id to the
 * console.
 */
#:package xunit.v3@4.0.3
#:project ../src
using Xunit;

public class PluginStartTests
{
    [Fact]
    public void AwakeRegistersTheBundle()
    {
        var output = new StringWriter();
        // Swapping the console writer captures what the loader stub prints while Awake runs.
        Console.SetOut(output);
        new RalvaRix.Visable_Lasers.Visable_LasersPlugin();
        Assert.Contains("fenrerio-visablelaser", output.ToString());
    }
}
