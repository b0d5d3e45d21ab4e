/*
 * Exercises the in-memory add-ins through their host view base types, so every call reaches the
 * overridden members. Each test fills its add-in with object initializers, makes one view call and
 * asserts on identity or on captured console text. The last test redirects the process-wide
 * Console output.
 */
using System;
using System.Collections.Generic;
using System.IO;
using MetaVideoEditorEvolved.AddIn.Entity;
using MetaVideoEditorEvolved.AddIn.HostViews;
using MetaVideoEditorEvolved.Example;
using Xunit;

namespace MetaVideoEditorEvolved.Tests
{
    public class HostViewsTests
    {
        [Fact]
        public void ProviderFindsResultsAndFetchesKnownMovieOnly()
        {
            var movie = new Movie();
            var results = new List<ProviderSearchResult> { new ProviderSearchResult() };
            // The indexer initializer adds key 1 to the existing Movies dictionary, while Results
            // is replaced by the very list given.
            ProviderView provider = new MemoryProvider { Movies = { [1] = movie }, Results = results };

            Assert.Equal(results, provider.FindPossible(new ProviderSearchRequest()));
            Assert.Same(movie, provider.FetchMovie(1));
            // Id 2 was never added, so GetValueOrDefault returns null.
            Assert.Null(provider.FetchMovie(2));
        }

        [Fact]
        public void ReaderReadsFolderEntityAndAbortsOnUnknownFolder()
        {
            var season = new Season();
            ReaderView reader = new MemoryReader { Folders = { ["/series/S1"] = season } };

            Assert.Same(season, reader.ReadSeason("/series/S1"));
            // An unknown folder gives null, which the as cast passes through.
            Assert.Null(reader.ReadSeason("/series/S2"));
        }

        [Fact]
        public void SaverGetsLocationAndEntity()
        {
            var saver = new MemorySaver();
            var episode = new Episode();

            ((SaverView)saver).SaveEpisode("/series/S1/E1.mkv", episode);

            Assert.Same(episode, saver.Folders["/series/S1/E1.mkv"]);
        }

        [Fact]
        public void AddInWithOptionsHasThemShown()
        {
            ExtraToolsView tools = new MemoryTools();
            var output = new StringWriter();
            // Output is redirected before ShowOptions runs, so MemoryTools' WriteLine lands in the
            // StringWriter.
            Console.SetOut(output);

            Program.ShowOptions((tools.HasOption, tools.ShowOption));

            Assert.Contains("options shown", output.ToString());
        }
    }
}
