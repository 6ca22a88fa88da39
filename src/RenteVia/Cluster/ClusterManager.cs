/*
 * Holds the descriptive and connection details of a hypervisor manager: names, UUID, port,
 * version, state, status, username, URI and the ApplianceConnection it was read through. The
 * single constructor sets every value except the password. All setters are protected, so the
 * instance is read-only to outside code. HypervisorManager extends this class and passes these
 * same values through to this constructor before adding its own preferences and paths.
 */
using System;
using RenteVia.Library;

namespace RenteVia.Cluster
{
    public class ClusterManager
    {
        private string _name;
        private string _displayName;
        private string _uuid;
        /// <summary>
        /// Network port as an int; the constructor stores any value, including zero or negatives,
        /// without a range check.
        /// </summary>
        private int _port;
        private string _state;
        private string _stateReason;
        private string _status;
        private string _username;
        private string _password;
        private Version _version;
        private Uri _uri;
        /// <summary>
        /// Connection the manager belongs to, held as a reference to the object passed in rather
        /// than a copy.
        /// </summary>
        private ApplianceConnection _applianceConnection;
        public string Name
        {
            get
            {
                return _name;
            }
            protected set
            {
                _name = value;
            }
        }
        public string DisplayName
        {
            get
            {
                return _displayName;
            }
            protected set
            {
                _displayName = value;
            }
        }
        public string Uuid
        {
            get
            {
                return _uuid;
            }
            protected set
            {
                _uuid = value;
            }
        }
        public int Port
        {
            get
            {
                return _port;
            }
            protected set
            {
                _port = value;
            }
        }
        public Version Version
        {
            get
            {
                return _version;
            }
            protected set
            {
                _version = value;
            }
        }
        public string State
        {
            get
            {
                return _state;
            }
            protected set
            {
                _state = value;
            }
        }
        public string StateReason
        {
            get
            {
                return _stateReason;
            }
            protected set
            {
                _stateReason = value;
            }
        }
        public string Status
        {
            get
            {
                return _status;
            }
            protected set
            {
                _status = value;
            }
        }
        public string Username
        {
            get
            {
                return _username;
            }
            protected set
            {
                _username = value;
            }
        }
        /// <summary>
        /// The getter returns null no matter what _password holds, so a password stored through the
        /// protected setter can't be read back through this property.
        /// </summary>
        public string Password
        {
            get
            {
                return null;
            }
            protected set
            {
                _password = value;
            }
        }
        private string _type = "HypervisorManagerV2";
        public Uri Uri
        {
            get
            {
                return _uri;
            }
            protected set
            {
                _uri = value;
            }


        }
        public ApplianceConnection ApplianceConnection
        {
            get
            {
                return _applianceConnection;
            }
            protected set
            {
                _applianceConnection = value;
            }
        }
        /// <summary>
        /// Values are stored exactly as given, with no checks, so null strings or a null uri or
        /// connection are kept as null. The password is not a parameter, and _password stays null
        /// unless a subclass sets it.
        /// </summary>
        public ClusterManager(string name, string displayName, string uuid, int port, Version version, 
            string state, string stateReason, string status, string username, Uri uri, ApplianceConnection applianceConnection)
        {
            Name = name;
            DisplayName = displayName;
            Uuid = uuid;
            Port = port;
            Version = version;
            State = state;
            StateReason = stateReason;
            Status = status;
            Username = username;
            Uri = uri;
            ApplianceConnection = applianceConnection;
        }


    }
}
