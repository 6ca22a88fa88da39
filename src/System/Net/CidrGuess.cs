using System;
using System.Linq;

namespace System.Net
{
    public sealed class CidrClassFull : ICidrGuess
    {
        /// <summary>
        /// Tries to make a reasonable guess of CIDR from a string like "10" or "192.168.1.1".
        /// </summary>
        /// <param name="ip">The parameter can be as few as a single number, a complete IP address, or anything in between.</param>
        /// <param name="cidr">If the function returned false, returns 0. Otherwise returns the best estimate of the CIDR.</param>
        /// <returns>Indicates if a guess was made.</returns>
        public bool TryGuessCidr(string ip, out byte cidr)
        {
            IPAddress ip_address = null;
            // A null input formats to an empty string, which fails to parse and returns false.
            if (!IPAddress.TryParse(string.Format("{0}", ip), out ip_address))
            {
                cidr = 0;
                return false;
            }
            if (ip_address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetworkV6)
            {
                // Every IPv6 address is given /64, whatever its value.
                cidr = 64;
                return true;
            }

            var bi = IPNetwork.ToBigInteger(ip_address);
            // class A
            bi = bi >> 29;
            if (bi <= 3)
                cidr = 8;
            else if (bi <= 5)
                cidr = 16;
            else if (bi <= 6)
                cidr = 24;
            else
            {
                cidr = 0;
                return false;
            }

            return true;
        }
    }

    public sealed class CidrClassLess : ICidrGuess
    {
        /// <summary>
        /// Tries to make a reasonable guess of CIDR from a string like "10" or "192.168.1.1".
        /// </summary>
        /// <param name="ip">The parameter can be as few as a single number, a complete IP address, or anything in between.</param>
        /// <param name="cidr">If the function returned false, returns 0. Otherwise returns the best estimate of the CIDR.</param>
        /// <returns>Indicates if a guess was made.</returns>
        public bool TryGuessCidr(string ip, out byte cidr)
        {
            IPAddress ip_address = null;
            if (!IPAddress.TryParse(string.Format("{0}", ip), out ip_address))
            {
                cidr = 0;
                return false;
            }
            // Always the full host length, 32 for IPv4 and 128 for IPv6, so the guess covers just
            // the one address.
            cidr = (ip_address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork ? (byte)32 : (byte)128);
            return true;
        }
    }

    public static class CidrGuess
    {
        /// <summary>
        /// Each guesser is built on first access and then shared. Lazy's default mode makes that
        /// first build thread-safe.
        /// </summary>
        static readonly Lazy<ICidrGuess> _cidr_classless = new Lazy<ICidrGuess>(() => new CidrClassLess());
        static readonly Lazy<ICidrGuess> _cidr_classfull = new Lazy<ICidrGuess>(() => new CidrClassFull());
        public static ICidrGuess ClassFull
        {
            get
            {
                return _cidr_classfull.Value;
            }
        }
        public static ICidrGuess ClassLess
        {
            get
            {
                return _cidr_classless.Value;
            }
        }
    }
}
