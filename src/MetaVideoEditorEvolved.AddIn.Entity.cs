namespace MetaVideoEditorEvolved.AddIn.Entity
{
    /// <summary>
    /// A movie's metadata.
    /// </summary>
    public class Movie
    {
    }

    /// <summary>
    /// A serie's metadata.
    /// </summary>
    public class Serie
    {
    }

    /// <summary>
    /// A season's metadata.
    /// </summary>
    public class Season
    {
    }

    /// <summary>
    /// An episode's metadata.
    /// </summary>
    public class Episode
    {
    }

    /// <summary>
    /// A research request to a provider.
    /// </summary>
    public class ProviderSearchRequest
    {
    }

    /// <summary>
    /// A possible result of a provider's research.
    /// </summary>
    public class ProviderSearchResult
    {
    }
}
