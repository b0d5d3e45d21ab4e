using MetaVideoEditorEvolved.AddIn.Entity;
using System.Collections.Generic;
namespace MetaVideoEditorEvolved.AddIn.HostViews
{

    /// <summary>
    /// View to access / show option for extra tools;
    /// </summary>
    public abstract class ExtraToolsView
    {

        /// <summary>
        /// Show a GUI option for this tool during the option phase; Two addin will
        /// load / unload the tab on this call.
        /// </summary>
        public abstract void ShowOption();

        /// <summary>
        /// True of the provider has option to show;
        /// </summary>
        /// <returns>if the extra tool has something to show.</returns>
        public abstract bool HasOption();



    }

    /// <summary>
    /// View to access / show option for providers;
    /// </summary>
    public abstract class ProviderView
    {

        /// <summary>
        /// Look for possible result from the given request.
        /// </summary>
        /// <param name="request">The research request.</param>
        /// <returns>a list of possible results.</returns>
        public abstract List<ProviderSearchResult> FindPossible(ProviderSearchRequest request);

        /// <summary>
        /// Build a movie entity given its ID; if null abort.
        /// </summary>
        public abstract Movie FetchMovie(int movieId);

        /// <summary>
        /// Build a Serie entity given its ID; if null abort.
        /// </summary>
        /// <param name="serieId">The serie DB ID</param>
        /// <returns>A serie entity if found</returns>
        public abstract Entity.Serie FetchSerie(string serieId);

        /// <summary>
        /// Build a season given a serie and its identity.
        /// </summary>
        /// <param name="serieId">Serie ID</param>
        /// <param name="seasonNumber">season position number</param>
        /// <returns>say NULL if not found</returns>
        public abstract Season FetchSeason(string serieId, int seasonNumber);

        /// <summary>
        /// Builde an episode given its serie and season and episode numbers.
        /// </summary>
        /// <param name="serieId">Serie DB ID</param>
        /// <param name="seasonNumber">season position number</param>
        /// <param name="episodeNumber">episode position number</param>
        /// <returns>say NULL if not found</returns>
        public abstract Episode FetchEpisode(string serieId, int seasonNumber, int episodeNumber);


        /// <summary>
        /// Show a GUI option for this tool during the option phase; Two addin will
        /// load / unload the tab on this call.
        /// </summary>
        public abstract void ShowOption();

        /// <summary>
        /// True of the provider has option to show;
        /// </summary>
        /// <returns>if the extra tool has something to show.</returns>
        public abstract bool HasOption();

    }

    /// <summary>
    /// View to access / show option for readers;
    /// </summary>
    public abstract class ReaderView
    {

        /// <summary>
        /// Read a movie on a folder and build a Movie entity
        /// </summary>
        /// <param name="mediaLocation">Folder containing the media files.</param>
        /// <returns>Movie entity or NULL if failed.</returns>
        public abstract Movie ReadMovie(string mediaLocation);

        /// <summary>
        /// Read a serie from serie infos on a folder;
        /// </summary>
        /// <param name="mediaLocation">Serie folder location;</param>
        /// <returns>a serie entity or NULL, means abort</returns>
        public abstract Entity.Serie ReadSerie(string mediaLocation);

        /// <summary>
        /// Read a season form a season info on a folder;
        /// </summary>
        /// <param name="mediaLocation">Season folder location</param>
        /// <returns>a season entity or NULL, means abort.</returns>
        public abstract Season ReadSeason(string mediaLocation);

        /// <summary>
        /// Read episode media of a folder;
        /// </summary>
        /// <param name="mediaLocation">The folder</param>
        /// <returns>the media episode or null, means abort</returns>
        public abstract Episode ReadEpisode(string mediaLocation);

        /// <summary>
        /// Show a GUI option for this tool during the option phase; Two addin will
        /// load / unload the tab on this call.
        /// </summary>
        public abstract void ShowOption();

        /// <summary>
        /// True of the provider has option to show;
        /// </summary>
        /// <returns>if the extra tool has something to show.</returns>
        public abstract bool HasOption();


    }

    /// <summary>
    /// View to access / show option for savers;
    /// </summary>
    public abstract class SaverView
    {

        /// <summary>
        /// Save a movie tothe DB;
        /// </summary>
        /// <param name="mediaLocation">Movie video location on FS</param>
        /// <param name="movie">Gien movie</param>
        public abstract void SaveMovie(string mediaLocation, Movie movie);

        /// <summary>
        /// Save a serie full infos; episodes and seasons with it;
        /// </summary>
        /// <param name="mediaLocation">Folder part</param>
        /// <param name="serie">serie to save.</param>
        public abstract void SaveSerie(string mediaLocation, Entity.Serie serie);

        /// <summary>
        /// Save a  season on  the db;
        /// </summary>
        /// <param name="mediaLocation">Season folder</param>
        /// <param name="season">Season to save</param>
        public abstract void SaveSeason(string mediaLocation, Season season);

        /// <summary>
        /// Save a episode only.
        /// </summary>
        /// <param name="mediaLocation">Media file loaction</param>
        /// <param name="episode">Episode to save.</param>
        public abstract void SaveEpisode(string mediaLocation, Episode episode);

        /// <summary>
        /// Show a GUI option for this tool during the option phase; Two addin will
        /// load / unload the tab on this call.
        /// </summary>
        public abstract void ShowOption();

        /// <summary>
        /// True of the provider has option to show;
        /// </summary>
        /// <returns>if the extra tool has something to show.</returns>
        public abstract bool HasOption();
    }
}
