// The host's part in short: the in-memory add-ins below stand in for the ones a host program loads.
using System;
using System.Collections.Generic;
using MetaVideoEditorEvolved.AddIn.Entity;
using MetaVideoEditorEvolved.AddIn.HostViews;

namespace MetaVideoEditorEvolved.Example
{
    /// <summary>
    /// Fetches the movie of the given id, saves it for the given media location and reads it back.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            var provider = new MemoryProvider();
            provider.Movies[1] = new Movie();
            var saver = new MemorySaver();
            var reader = new MemoryReader { Folders = saver.Folders };
            var tools = new MemoryTools();
            ShowOptions((provider.HasOption, provider.ShowOption), (reader.HasOption, reader.ShowOption),
                (saver.HasOption, saver.ShowOption), (tools.HasOption, tools.ShowOption));

            int movieId = int.Parse(args[0]);
            string mediaLocation = args[1];
            Movie movie = provider.FetchMovie(movieId);
            if (movie == null)
            {
                Console.WriteLine($"Movie {movieId} not found: abort.");
                return 1;
            }
            Console.WriteLine($"Fetched movie {movieId}.");
            saver.SaveMovie(mediaLocation, movie);
            Console.WriteLine($"Saved movie {movieId} for {mediaLocation}.");
            Console.WriteLine(reader.ReadMovie(mediaLocation) == movie
                ? $"Read movie {movieId} back from {mediaLocation}." : "Read back failed.");
            return 0;
        }

        /// <summary>
        /// Shows the options of each add-in that has some.
        /// </summary>
        public static void ShowOptions(params (Func<bool> HasOption, Action ShowOption)[] addIns)
        {
            foreach (var addIn in addIns)
            {
                if (addIn.HasOption())
                {
                    addIn.ShowOption();
                }
            }
        }
    }

    /// <summary>
    /// Provider of the movies it holds by id, and of the same results for every request.
    /// </summary>
    public class MemoryProvider : ProviderView
    {
        public Dictionary<int, Movie> Movies = new Dictionary<int, Movie>();
        public List<ProviderSearchResult> Results = new List<ProviderSearchResult>();
        public override List<ProviderSearchResult> FindPossible(ProviderSearchRequest request) => Results;
        public override Movie FetchMovie(int movieId) => Movies.GetValueOrDefault(movieId);
        public override Serie FetchSerie(string serieId) => null;
        public override Season FetchSeason(string serieId, int seasonNumber) => null;
        public override Episode FetchEpisode(string serieId, int seasonNumber, int episodeNumber) => null;
        public override void ShowOption() { }
        public override bool HasOption() => false;
    }

    /// <summary>
    /// Saver of each entity under its media location.
    /// </summary>
    public class MemorySaver : SaverView
    {
        public Dictionary<string, object> Folders = new Dictionary<string, object>();
        public override void SaveMovie(string mediaLocation, Movie movie) => Folders[mediaLocation] = movie;
        public override void SaveSerie(string mediaLocation, Serie serie) => Folders[mediaLocation] = serie;
        public override void SaveSeason(string mediaLocation, Season season) => Folders[mediaLocation] = season;
        public override void SaveEpisode(string mediaLocation, Episode episode) => Folders[mediaLocation] = episode;
        public override void ShowOption() { }
        public override bool HasOption() => false;
    }

    /// <summary>
    /// Reader of the entities saved under a media location.
    /// </summary>
    public class MemoryReader : ReaderView
    {
        public Dictionary<string, object> Folders = new Dictionary<string, object>();
        public override Movie ReadMovie(string mediaLocation) => Folders.GetValueOrDefault(mediaLocation) as Movie;
        public override Serie ReadSerie(string mediaLocation) => Folders.GetValueOrDefault(mediaLocation) as Serie;
        public override Season ReadSeason(string mediaLocation) => Folders.GetValueOrDefault(mediaLocation) as Season;
        public override Episode ReadEpisode(string mediaLocation) => Folders.GetValueOrDefault(mediaLocation) as Episode;
        public override void ShowOption() { }
        public override bool HasOption() => false;
    }

    /// <summary>
    /// Extra tools whose options are only a line of text.
    /// </summary>
    public class MemoryTools : ExtraToolsView
    {
        public override void ShowOption() => Console.WriteLine("Extra tools' options shown.");
        public override bool HasOption() => true;
    }
}
