namespace RenteVia.Library
{
    /// <summary>
    /// The connection to the management appliance that reported a record. Managers and compliance
    /// previews only hold it.
    /// </summary>
    public class ApplianceConnection
    {
    }
}
