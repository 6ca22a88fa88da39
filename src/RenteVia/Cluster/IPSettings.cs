/*
 * Holds the network addressing of a node: hostname, IP address, netmask, gateway, DHCP flag, DNS
 * domain and up to three DNS servers. The three constructors differ only in how many DNS servers
 * they accept (one, two or three), and any server not given stays null. Setters are protected, so
 * the values are fixed once built. ToString gives the address, followed by the hostname in
 * brackets when there is one.
 */
using System.Net;

namespace RenteVia.Cluster
{
    public class IPSettings
    {
        private string _hostname;
        private IPAddress _ip;
        private IPAddress _netmask;
        private IPAddress _gateway;
        /// <summary>
        /// Stored independently of the address fields; the class does not clear or check the IP,
        /// netmask or gateway when this is true.
        /// </summary>
        private bool _dhcp;
        private string _dnsDomain;
        private IPAddress _primaryDns;
        private IPAddress _secondaryDns;
        private IPAddress _tertiaryDns;
        public string Hostname
        {
            get
            {
                return _hostname;
            }
            protected set
            {
                _hostname = value;
            }
        }
        /// <summary>
        /// The property is named IPAddress like the System.Net type, but it returns the stored _ip
        /// of this node.
        /// </summary>
        public IPAddress IPAddress
        {
            get
            {
                return _ip;
            }
            protected set
            {
                _ip = value;
            }
        }
        public IPAddress Netmask
        {
            get
            {
                return _netmask;
            }
            protected set
            {
                _netmask = value;
            }
        }
        public IPAddress Gateway
        {
            get
            {
                return _gateway;
            }
            protected set
            {
                _gateway = value;
            }
        }
        public bool Dhcp
        {
            get
            {
                return _dhcp;
            }
            protected set
            {
                _dhcp = value;
            }
        }
        public string DnsDomain
        {
            get
            {
                return _dnsDomain;
            }
            protected set
            {
                _dnsDomain = value;
            }
        }
        public IPAddress PrimaryDns
        {
            get
            {
                return _primaryDns;
            }
            protected set
            {
                _primaryDns = value;
            }
        }
        public IPAddress SecondaryDns
        {
            get
            {
                return _secondaryDns;
            }
            protected set
            {
                _secondaryDns = value;
            }
        }
        public IPAddress TertiaryDns
        {
            get
            {
                return _tertiaryDns;
            }
            protected set
            {
                _tertiaryDns = value;
            }
        }
        /// <summary>
        /// SecondaryDns and TertiaryDns stay null with this overload, so readers must handle null
        /// servers.
        /// </summary>
        public IPSettings(string hostname, IPAddress ip, IPAddress netmask, IPAddress gateway, bool dhcp, string dnsDomain, IPAddress primaryDns)
        {
            Hostname = hostname;
            IPAddress = ip;
            Netmask = netmask;
            Gateway = gateway;
            Dhcp = dhcp;
            DnsDomain = dnsDomain;
            PrimaryDns = primaryDns;
        }
        /// <summary>
        /// Same as the first overload plus a secondary server; TertiaryDns stays null.
        /// </summary>
        public IPSettings(string hostname, IPAddress ip, IPAddress netmask, IPAddress gateway, bool dhcp, string dnsDomain,
            IPAddress primaryDns, IPAddress secondaryDns)
        {
            Hostname = hostname;
            IPAddress = ip;
            Netmask = netmask;
            Gateway = gateway;
            Dhcp = dhcp;
            DnsDomain = dnsDomain;
            PrimaryDns = primaryDns;
            SecondaryDns = secondaryDns;
        }
        public IPSettings(string hostname, IPAddress ip, IPAddress netmask, IPAddress gateway, bool dhcp, string dnsDomain,
            IPAddress primaryDns, IPAddress secondaryDns, IPAddress tertiaryDns)
        {
            Hostname = hostname;
            IPAddress = ip;
            Netmask = netmask;
            Gateway = gateway;
            Dhcp = dhcp;
            DnsDomain = dnsDomain;
            PrimaryDns = primaryDns;
            SecondaryDns = secondaryDns;
            TertiaryDns = tertiaryDns;
        }

        public override string ToString()
        {
            string ret = string.Format("{0}", _ip);

            // Only null is tested, so an empty hostname still appends " ()" to the text.
            if (_hostname != null) ret += string.Format(" ({0})", _hostname);
            return ret;
        }
    }
}
