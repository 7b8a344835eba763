namespace Normevex
{
    /// <summary>A search field of the contact list's search panel.</summary>
    public class SearchUtililityClass
    {
    }
}
