using System;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using SolreTro.AI.Factory;
using SolreTro.AI.Framework;
using SolreTro.AI.Gemini;
using SolreTro.AI.OpenAI;
using Xunit;

namespace Program.Tests
{
    public class AIFrameworkTests
    {
        // The registrations of the program's bootstrapper.
        private static AIProviderRegistry CreateRegistry()
        {
            var registry = new AIProviderRegistry();
            registry.RegisterProvider("Gemini", typeof(GeminiAIService), new GeminiProviderMetadata());
            registry.RegisterProvider("OpenAI", typeof(OpenAIService), new OpenAIProviderMetadata());
            return registry;
        }

        // The factory as the program's container builds it, auditing into the given trail.
        internal static AIServiceFactory CreateFactory(IAIAuditTrail auditTrail)
        {
            var services = new ServiceCollection()
                .AddLogging()
                .AddSingleton<IAIProviderRegistry>(CreateRegistry())
                .AddSingleton(auditTrail)
                .BuildServiceProvider();
            return new AIServiceFactory(services, services.GetRequiredService<ILogger<AIServiceFactory>>());
        }

        [Fact]
        public void Registry_KeepsProvidersByExactId_AndRefusesNonServices()
        {
            var registry = CreateRegistry();

            Assert.Equal(new[] { "Gemini", "OpenAI" }, registry.GetRegisteredProviders().OrderBy(id => id));
            Assert.Equal("gpt-4o", registry.GetMetadata("OpenAI").DefaultModel);
            Assert.Equal(typeof(GeminiAIService), registry.GetServiceType("Gemini"));
            Assert.False(registry.IsProviderRegistered("openai"));
            Assert.Throws<ArgumentException>(() => registry.RegisterProvider("Text", typeof(string), new OpenAIProviderMetadata()));

            Assert.True(registry.UnregisterProvider("Gemini"));
            Assert.False(registry.UnregisterProvider("Gemini"));
            Assert.Null(registry.GetMetadata("Gemini"));
        }

        [Theory]
        [InlineData("gpt-4o", "OpenAI", null, "gpt-4o")]
        [InlineData("gpt-5", "OpenAI", null, "GPT-4o-mini")]
        [InlineData(null, "Claude", null, "gpt-4")]
        [InlineData("gpt-4o", "OpenAI", "gpt-4o", "GPT-4o-mini")]
        public void ModelSelector_TakesPreferredThenPreferenceOrderThenFirst(string preferred, string providerId, string failed, string expected)
        {
            var available = new[] { "gpt-4", " GPT-4o-mini ", "", "gpt-4o", "gpt-4O" };
            var order = AIModelSelector.GetPreferenceOrder(providerId);

            var model = failed == null
                ? AIModelSelector.Resolve(available, preferred, order)
                : AIModelSelector.ResolveNext(available, preferred, order, failed);

            Assert.Equal(expected, model);
            Assert.Null(AIModelSelector.ResolveNext(new[] { "gpt-4o" }, "gpt-4o", order, " GPT-4o"));
        }

        [Fact]
        public async Task TextProcessor_WrapsAFailedProviderCall_AndTheProviderAuditsIt()
        {
            var auditTrail = new AIAuditTrail();
            var factory = CreateFactory(auditTrail);

            Assert.Throws<NotSupportedException>(() => factory.CreateService("Claude", "key"));

            var processor = factory.CreateService("Gemini", "key", "gemini-2.5-flash").CreateTextProcessor();

            Assert.Equal(string.Empty, await processor.SummarizeAsync("  "));
            Assert.Empty(auditTrail.AuditLogRecords);

            var failure = await Assert.ThrowsAsync<InvalidOperationException>(() => processor.SummarizeAsync("A long report text.", 50));
            Assert.IsType<HttpRequestException>(failure.InnerException);
            Assert.StartsWith("Failed to process text: ", failure.Message);

            var record = Assert.Single(auditTrail.AuditLogRecords);
            Assert.Equal("Gemini", record.Provider);
            Assert.Equal("gemini-2.5-flash", record.Model);
            Assert.StartsWith("Error: ", record.AIResponse);
            Assert.Contains("Keep the summary to approximately 50 words.", record.AIRequest);
        }
    }
}
