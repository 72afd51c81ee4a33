/*
 * Checks that the error text resources resolve: a few known strings, one format string with its
 * placeholder filled, and, by reflection over the public static string properties of
 * ErrorDescription and Exceptions, that all 230 exist and are non-empty. It also round-trips one
 * error description code through DataContractSerializer.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using Daldefen.Domain.Exceptions;
using Daldefen.Domain.Resources;
using Xunit;

namespace Daldefen.Tests
{
    public class ResourcesTests
    {
        [Fact]
        public void EveryErrorTextIsShipped()
        {
            Assert.Equal("Business Authorization Failed", ErrorDescription.BusinessAuthorizationFailed);
            Assert.Equal("Unauthorized", Exceptions.BusinessAuthorizationFailed);
            Assert.Equal("Country ZA is no longer active", string.Format(Exceptions.BusinessCountryDisabled, "ZA"));

            var texts = new[] { typeof(ErrorDescription), typeof(Exceptions) }
                .SelectMany(t => t.GetProperties(BindingFlags.Public | BindingFlags.Static))
                .Where(p => p.PropertyType == typeof(string))
                .ToDictionary(p => p.DeclaringType.Name + "." + p.Name, p => (string)p.GetValue(null));
            // Adding or removing a resource text changes this count, and the count here must then
            // change too.
            Assert.Equal(230, texts.Count);
            // The key names the failing text in the assertion message.
            Assert.All(texts, t => Assert.False(string.IsNullOrEmpty(t.Value), t.Key));
        }

        [Fact]
        public void AnErrorDescriptionCodeCrossesTheDataContractSerializer()
        {
            var serializer = new DataContractSerializer(typeof(DaldefenErrorErrorDescription));
            using (var stream = new MemoryStream())
            {
                serializer.WriteObject(stream, DaldefenErrorErrorDescription.ProcessPayment_DuplicatePayment);
                // Rewinds the stream so ReadObject reads what WriteObject just wrote.
                stream.Position = 0;
                Assert.Equal(DaldefenErrorErrorDescription.ProcessPayment_DuplicatePayment, serializer.ReadObject(stream));
            }
        }
    }
}
