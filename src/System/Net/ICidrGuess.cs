namespace System.Net
{
    /// <summary>
    /// Guesses the prefix length that goes with an address.
    /// </summary>
    public interface ICidrGuess
    {
        bool TryGuessCidr(string ip, out byte cidr);
    }
}
