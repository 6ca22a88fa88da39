using System;
using System.Collections.Generic;
using System.Linq;
using System.Numerics;


namespace System.Net
{
    /// <summary>
    /// Provides a collection of IPAddress object enumerated from parent IPNetwork.
    /// </summary>
    public class IPAddressCollection : System.Collections.Generic.IEnumerable<IPAddress>, System.Collections.IEnumerable, System.Collections.Generic.IEnumerator<IPAddress>, System.Collections.IEnumerator, IDisposable
    {
        /// <summary>
        /// The collection is also its own enumerator. GetEnumerator returns a new instance, so every
        /// foreach over one collection has its own cursor and starts at the first address.
        /// </summary>
        readonly private IPNetwork _ipnetwork;
        private BigInteger _enumerator;
        readonly private FilterEnum _filter;
        internal IPAddressCollection(IPNetwork ipnetwork, FilterEnum filter)
        {
            _ipnetwork = ipnetwork;
            _filter = filter;
            this.Reset();
        }
        /// <summary>
        /// The total of IPAddresses enclosed.
        /// </summary>
        public BigInteger Count
        {
            get
            {
                BigInteger count = _ipnetwork.Total;
                // Usable leaves out the network and broadcast addresses. For example, a /24 has
                // 256 addresses and gives 254.
                if (_filter == FilterEnum.Usable)
                    count -= 2;
                // Clamped at zero. A /32 has a total of 1, which minus 2 would give -1.
                if (count < 0)
                    count = 0;
                return count;
            }
        }
        /// <summary>
        /// The indexer of IPAddress.
        /// </summary>
        /// <param name="i">The index.</param>
        /// <returns>IPAddress</returns>
        public IPAddress this[BigInteger i]
        {
            get
            {
                if (i >= this.Count)
                    throw new ArgumentOutOfRangeException("i");
                // Splits the network into single-address subnets, then picks entry i.
                byte cidr =
                    (_ipnetwork.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork ? (byte)32 : (byte)128);
                var subnets = _ipnetwork.Subnet(cidr);

                BigInteger current = i;
                if (_filter == FilterEnum.Usable)
                    current++;
                return subnets[current].Network;
            }
        }

        #region IEnumerable<IPAddress> Members

        System.Collections.Generic.IEnumerator<IPAddress> System.Collections.Generic.IEnumerable<IPAddress>.GetEnumerator()
        {
            return new IPAddressCollection(_ipnetwork, _filter);
        }

        #endregion

        #region IEnumerable Members

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return new IPAddressCollection(_ipnetwork, _filter);
        }

        #endregion

        #region IEnumerator<IPAddress> Members

        public IPAddress Current
        {
            get
            {
                return this[_enumerator];
            }
        }

        #endregion

        #region IDisposable Members

        public void Dispose()
        {
        }

        #endregion

        #region IEnumerator Members

        Object System.Collections.IEnumerator.Current
        {
            get
            {
                return this.Current;
            }
        }

        public bool MoveNext()
        {
            // Does not wrap at the end. A second pass asks GetEnumerator for a new cursor.
            _enumerator++;
            if (_enumerator >= this.Count)
                return false;
            else
                return true;
        }

        public void Reset()
        {
            // Starts at -1 so that the first MoveNext lands on index 0.
            _enumerator = -1;
        }

        #endregion
    }
}
