/*
 * Cluster-namespace form of the server profile compliance preview; its constructor passes the
 * name, online-update flag and appliance connection to the base and then assigns them again.
 */
using RenteVia.Library;


namespace RenteVia.Cluster
{
    public class CompliancePreview : RenteVia.ServerProfile.CompliancePreview
    {
        public CompliancePreview(
            string Name,
            bool OnlineUpdate,
            ApplianceConnection ApplianceConnection) : base(Name, OnlineUpdate, ApplianceConnection)
        {
            this.Name = Name;
            IsOnlineUpdate = OnlineUpdate;
            this.ApplianceConnection = ApplianceConnection;
        }
    }
}
