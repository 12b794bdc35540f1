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
            using (var context = new ChinookEntities(store))
            {
                var album = context.Albums.Single(a => a.AlbumId == 1);
                Assert.Equal("AC/DC", album.Artist.Name);
            }
        }
    }
}
