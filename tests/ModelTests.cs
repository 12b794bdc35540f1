/*
 * Checks that a record saved in one context is read back in another, including the lazy walk from
 * a saved album to its artist. It also checks that every set in the seeded store holds the number
 * of rows Store.Seeded adds.
 */
using System.Linq;
using Xunit;

namespace ChinookEntityLayer.Tests
{
    public class ModelTests
    {
        [Fact]
        public void SavedAlbumReachesItsArtistLazily()
        {
            var store = Store.Create();
            using (var context = new ChinookEntities(store))
            {
                var artist = Artist.CreateArtist(1);
                artist.Name = "AC/DC";
                context.AddToArtists(artist);
                context.AddToAlbums(Album.CreateAlbum(1, "Let There Be Rock", 1));
                context.SaveChanges();
            }
            // A second context has nothing cached, so album.Artist below can only be filled by a
            // lazy load from the store.
            using (var context = new ChinookEntities(store))
            {
                Assert.True(context.ContextOptions.LazyLoadingEnabled);
                var album = context.Albums.Single(a => a.AlbumId == 1);
                Assert.Equal("AC/DC", album.Artist.Name);
            }
        }

        [Fact]
        public void EveryAddedRecordIsReadBack()
        {
            using (var context = new ChinookEntities(Store.Seeded()))
            {
                // The expected counts follow Store.Seeded in this order: artists, playlists,
                // albums, genres, media types, tracks, employees, customers, invoices, invoice
                // lines.
                Assert.Equal(new[] { 1, 1, 2, 2, 2, 3, 2, 1, 1, 2 }, new[] {
                    context.Artists.Count(), context.Playlists.Count(), context.Albums.Count(),
                    context.Genres.Count(), context.MediaTypes.Count(), context.Tracks.Count(),
                    context.Employees.Count(), context.Customers.Count(), context.Invoices.Count(),
                    context.InvoiceLines.Count() });
                Assert.Equal("hholy@example.com", context.Customers.Single().Email);
                Assert.Equal(2.97m, context.Invoices.Single().Total);
            }
        }
    }
}
