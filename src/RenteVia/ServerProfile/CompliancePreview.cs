using RenteVia.Library;

namespace RenteVia.ServerProfile
{
    /// <summary>
    /// Preview of a compliance update: the name of what is previewed, whether the update is done
    /// online, and the appliance connection it was asked through.
    /// </summary>
    public class CompliancePreview
    {
        private string _name;
        private bool _isOnlineUpdate;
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
        public bool IsOnlineUpdate
        {
            get
            {
                return _isOnlineUpdate;
            }
            protected set
            {
                _isOnlineUpdate = value;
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
        public CompliancePreview(string Name, bool OnlineUpdate, ApplianceConnection ApplianceConnection)
        {
            this.Name = Name;
            IsOnlineUpdate = OnlineUpdate;
            this.ApplianceConnection = ApplianceConnection;
        }
    }
}
