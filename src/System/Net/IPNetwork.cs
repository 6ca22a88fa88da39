using System;
using System.Net.Sockets;
using System.Numerics;

namespace System.Net
{
    /// <summary>
    /// An IPv4 or IPv6 network, made from an address and a prefix length. Network is that address
    /// with the host bits cleared.
    /// </summary>
    public class IPNetwork
    {
        private BigInteger _network;
        private byte _cidr;
        private AddressFamily _addressFamily;
        public IPAddress Network
        {
            get
            {
                return ToIPAddress(_network, _addressFamily);
            }
        }
        public AddressFamily AddressFamily
        {
            get
            {
                return _addressFamily;
            }
            protected set
            {
                _addressFamily = value;
            }
        }
        /// <summary>
        /// How many addresses the network holds, 2 to the power of its host bits.
        /// </summary>
        public BigInteger Total
        {
            get
            {
                return BigInteger.One << HostBits(_addressFamily, _cidr);
            }
        }
        public IPNetwork(IPAddress ipaddress, byte cidr)
        {
            AddressFamily = ipaddress.AddressFamily;
            _cidr = cidr;
            int hostBits = HostBits(_addressFamily, cidr);
            _network = ToBigInteger(ipaddress) >> hostBits << hostBits;
        }
        /// <summary>
        /// The subnets of the given prefix length, in address order.
        /// </summary>
        public IPNetworkCollection Subnet(byte cidr)
        {
            return new IPNetworkCollection(_network, cidr, _addressFamily);
        }
        /// <summary>
        /// The addresses of the network that the filter lets through.
        /// </summary>
        public IPAddressCollection ListIPAddress(FilterEnum filter)
        {
            return new IPAddressCollection(this, filter);
        }
        /// <summary>
        /// The address as an unsigned number.
        /// </summary>
        public static BigInteger ToBigInteger(IPAddress ipaddress)
        {
            byte[] bytes = ipaddress.GetAddressBytes();
            // BigInteger reads little-endian two's complement: reverse, and add a zero sign byte.
            Array.Reverse(bytes);
            Array.Resize(ref bytes, bytes.Length + 1);
            return new BigInteger(bytes);
        }
        internal static IPAddress ToIPAddress(BigInteger value, AddressFamily addressFamily)
        {
            byte[] bytes = value.ToByteArray();
            Array.Resize(ref bytes, addressFamily == AddressFamily.InterNetwork ? 4 : 16);
            Array.Reverse(bytes);
            return new IPAddress(bytes);
        }
        internal static int HostBits(AddressFamily addressFamily, byte cidr)
        {
            return (addressFamily == AddressFamily.InterNetwork ? 32 : 128) - cidr;
        }
    }
}
