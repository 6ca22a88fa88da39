namespace RenteVia
{
    /// <summary>
    /// The type of a cluster configuration.
    /// </summary>
    public class ClusterConfigType
    {
    }
}
