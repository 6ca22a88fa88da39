using System.Net;
using Xunit;

namespace RenteVia.Tests
{
    public class NetTests
    {
        [Theory]
        [InlineData("10.1.2.3", 8)]
        [InlineData("172.16.0.1", 16)]
        [InlineData("192.168.1.1", 24)]
        [InlineData("2001:db8::1", 64)]
        public void ClassFullGuessFollowsTheAddressClass(string ip, byte expected)
        {
            byte cidr;
            Assert.True(CidrGuess.ClassFull.TryGuessCidr(ip, out cidr));
            Assert.Equal(expected, cidr);
        }

        [Theory]
        [InlineData("224.0.0.1")]
        [InlineData("not an address")]
        [InlineData(null)]
        public void ClassFullGuessRefusesClassDAndUnparsableInput(string ip)
        {
            byte cidr;
            Assert.False(CidrGuess.ClassFull.TryGuessCidr(ip, out cidr));
            Assert.Equal(0, cidr);
        }

        [Theory]
        [InlineData("192.168.1.1", 32)]
        [InlineData("2001:db8::1", 128)]
        public void ClassLessGuessCoversOneAddress(string ip, byte expected)
        {
            byte cidr;
            Assert.True(CidrGuess.ClassLess.TryGuessCidr(ip, out cidr));
            Assert.Equal(expected, cidr);
        }
    }
}
