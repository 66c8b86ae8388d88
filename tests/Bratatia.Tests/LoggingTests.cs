/*
 * Checks that the category layout renderer prints the category given to LoggerWrapper, and that an
 * entry logged straight through NLog with no category prints as General. Routing every
 * Bratatia.Tests.* logger to one in-memory target lets both lines be compared in order.
 */
using Bratatia.Common.Logging;
using NLog;
using NLog.Config;
using NLog.Targets;
using Xunit;

namespace Bratatia.Tests
{
    public class LoggingTests
    {
        [Fact]
        public void CategoryIsRenderedAndPlainNLogEntriesAreGeneral()
        {
            var wrapper = LoggerWrapper.GetLogger("Bratatia.Tests.Logging");
            var target = new MemoryTarget { Layout = "${category}|${message}" };
            var config = new LoggingConfiguration();
            config.AddRuleForAllLevels(target, "Bratatia.Tests.*");
            LogManager.Configuration = config;

            wrapper.Info(LoggingCategoryType.Security, "value {0}", 7);
            LogManager.GetLogger("Bratatia.Tests.Plain").Info("plain");

            Assert.Equal(new[] { "Security|value 7", "General|plain" }, target.Logs);
        }
    }
}
