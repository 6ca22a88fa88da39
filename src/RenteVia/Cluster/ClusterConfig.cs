/*
 * Holds the on/off state of two cluster features, DRS and HA, fixed at construction because both
 * setters are private.
 */
using RenteVia;

namespace RenteVia.Cluster
{
    public class ClusterConfig
    {
        private ClusterConfigType _type;
        private bool _drsEnabled;
        private bool _haEnabled;
        public bool DrsEnabled { 
            get { 
                return _drsEnabled; 
            }
            private set
            {
                _drsEnabled = value;
            }
        }
        public bool HaEnabled { 
            get
            {
                return _haEnabled; 
            }
            private set
            {
                _haEnabled = value;
            }
        }
        /// <summary>
        /// Subclasses such as HypervisorManager.ConfigPreferences pass their flags through this
        /// constructor, which is the only way to set them.
        /// </summary>
        public ClusterConfig(bool drsEnabled, bool haEnabled)
        {
            DrsEnabled = drsEnabled;
            HaEnabled = haEnabled;
        }
    }
}
