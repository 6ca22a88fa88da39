namespace RenteVia.ServerProfile.OSDeployment
{
    /// <summary>
    /// A custom argument for the OS deployment of a host that is added to a cluster.
    /// </summary>
    public class OSDeploymentParameter
    {
    }
}
