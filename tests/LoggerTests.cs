/*
 * Checks that the default and type-specific loggers both write formatted console lines, and that
 * requesting a typed logger records its type.
 */
using System;
using System.IO;
using Xunit;
using static Log4netLogger.Log4netLogger;

public class LoggerTests
{
    [Fact]
    public void BothLoggersWriteThroughTheShippedConfig()
    {
        var output = new StringWriter();
        // Redirects console output so the asserts can read the logged lines.
        Console.SetOut(output);
        Log4netInstance.Info("default");
        GetLog4netInstance(typeof(LoggerTests)).Warn("typed");
        Assert.Contains("INFO Log4netLogger.Log4netLogger - default", output.ToString());
        Assert.Contains("WARN LoggerTests - typed", output.ToString());
        Assert.Equal(typeof(LoggerTests), TypeofLogger);
    }
}
