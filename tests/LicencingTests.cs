/*
 * Covers the licence gate and the distributor configuration reader. StartIfValid takes a start
 * action and a check action; in both cases shown the start action is never run, and a message
 * thrown by the check ends up on standard error. The configuration test writes a small XML file
 * and reads its appSettings entries back.
 */
using System;
using System.IO;
using System.Linq;
using QuareTor.Licensing;
using QuareTor.Utilities.AppDomainUtils;
using Xunit;

namespace QuareTor.Tests
{
    [Collection("ProcessState")]
    public class LicencingTests
    {
        [Fact]
        public void StartIfValid_RunsNothingWhenRefusedAndReportsErrors()
        {
            bool started = false, checkedLicence = false;
            LicencingValidation.StartIfValid(() => started = true, () => checkedLicence = true);
            Assert.True(checkedLicence);
            Assert.False(started);

            // Standard error is swapped for a StringWriter and put back in finally, so a throwing
            // call cannot leave the process writing into it.
            var savedError = Console.Error;
            var error = new StringWriter();
            Console.SetError(error);
            try
            {
                LicencingValidation.StartIfValid(() => started = true, () => throw new InvalidOperationException("no server"));
            }
            finally
            {
                Console.SetError(savedError);
            }
            Assert.False(started);
            Assert.Contains("no server", error.ToString());
        }

        [Fact]
        public void DistributorConfiguration_ReadsAddsInFileOrder()
        {
            string path = Path.GetTempFileName();
            try
            {
                // Entry b comes before a, so a sorted read would fail the order check below.
                File.WriteAllText(path, "<configuration><appSettings><add key=\"b\" value=\"2\"/><add key=\"a\" value=\"1\"/></appSettings></configuration>");
                var configuration = (DistributorConfiguration)ApplicationData.DeserializeXmlFromPath(typeof(DistributorConfiguration), path);
                Assert.Equal(new[] { "b=2", "a=1" }, configuration.AppSettings.Adds.Select(a => a.Key + "=" + a.Value));
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
