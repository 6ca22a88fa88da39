/*
 * Tests the CIDR guessers and the address listing of IPNetwork for IPv4 and IPv6. The alias
 * selects the library's IPNetwork.
 */
extern alias RenteVia;
using System;
using System.Linq;
using System.Net;
using Xunit;
using IPNetwork = RenteVia::System.Net.IPNetwork;

namespace RenteVia.Tests
{
    public class NetTests
    {
        /// <summary>
        /// The class-full guesses expected are /8 for class A, /16 for class B, /24 for class C,
        /// and /64 for IPv6.
        /// </summary>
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

        /// <summary>
        /// Multicast class D, text that is not an address, and null must all return false without
        /// throwing, leaving 0 in the out value.
        /// </summary>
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

        /// <summary>
        /// The class-less guess covers exactly one address: the full 32 or 128 bits.
        /// </summary>
        [Theory]
        [InlineData("192.168.1.1", 32)]
        [InlineData("2001:db8::1", 128)]
        public void ClassLessGuessCoversOneAddress(string ip, byte expected)
        {
            byte cidr;
            Assert.True(CidrGuess.ClassLess.TryGuessCidr(ip, out cidr));
            Assert.Equal(expected, cidr);
        }

        [Fact]
        public void NetworkListsItsAddressesAgainOnEveryPass()
        {
            var network = new IPNetwork(IPAddress.Parse("192.0.2.5"), 29);
            var all = network.ListIPAddress(FilterEnum.All);
            var usable = network.ListIPAddress(FilterEnum.Usable);
            Assert.Equal(8, (int)all.Count);
            Assert.Equal("192.0.2.0", all[0].ToString());
            Assert.Equal("192.0.2.7", all[7].ToString());
            var first = usable.Select(a => a.ToString()).ToList();
            Assert.Equal(new[] { "192.0.2.1", "192.0.2.2", "192.0.2.3", "192.0.2.4", "192.0.2.5", "192.0.2.6" }, first);
            // A second pass must give the same six addresses, so the collection cannot be consumed
            // by its first enumeration.
            var second = usable.Select(a => a.ToString()).ToList();
            Assert.Equal(first, second);
        }

        [Fact]
        public void UsableOfASingleAddressIsEmptyAndIndexingPastTheEndThrows()
        {
            // A /32 holds one address, and with no network or broadcast pair left, nothing is
            // usable.
            var single = new IPNetwork(IPAddress.Parse("192.0.2.5"), 32).ListIPAddress(FilterEnum.Usable);
            Assert.Equal(0, (int)single.Count);
            Assert.Empty(single);
            var all = new IPNetwork(IPAddress.Parse("192.0.2.0"), 30).ListIPAddress(FilterEnum.All);
            // A /30 holds indexes 0 to 3, so indexing at Count, which is 4, must throw.
            Assert.Throws<ArgumentOutOfRangeException>(() => all[all.Count]);
        }

        [Fact]
        public void IPv6NetworkListsItsAddresses()
        {
            // The /126 leaves 2 host bits, so ::7 clears to ::4, and the four addresses ::4
            // through ::7 come out in order.
            var addresses = new IPNetwork(IPAddress.Parse("2001:db8::7"), 126).ListIPAddress(FilterEnum.All);
            Assert.Equal(new[] { "2001:db8::4", "2001:db8::5", "2001:db8::6", "2001:db8::7" }, addresses.Select(a => a.ToString()));
        }
    }
}
