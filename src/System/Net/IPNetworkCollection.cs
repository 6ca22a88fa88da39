using System;
using System.Net.Sockets;
using System.Numerics;

namespace System.Net
{
    /// <summary>
    /// The subnets of one prefix length that a network splits into, in address order.
    /// </summary>
    public class IPNetworkCollection
    {
        readonly private BigInteger _network;
        readonly private byte _cidr;
        readonly private AddressFamily _addressFamily;
        internal IPNetworkCollection(BigInteger network, byte cidr, AddressFamily addressFamily)
        {
            _network = network;
            _cidr = cidr;
            _addressFamily = addressFamily;
        }
        /// <summary>
        /// The i-th subnet.
        /// </summary>
        public IPNetwork this[BigInteger i]
        {
            get
            {
                BigInteger network = _network + (i << IPNetwork.HostBits(_addressFamily, _cidr));
                return new IPNetwork(IPNetwork.ToIPAddress(network, _addressFamily), _cidr);
            }
        }
    }
}
