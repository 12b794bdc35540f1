/*
 * Checks the rules the entity classes and the context enforce. A null on a required property is
 * refused at once by the setter, and a foreign key to a missing row is refused only at save. An
 * unset nullable key reads back as null, and the key of an attached record cannot be changed.
 */
using System;
using System.Data;
using System.Linq;
using Xunit;

namespace ChinookEntityLayer.Tests
{
    public class RuleTests
    {
        [Fact]
        public void RequiredPropertyRefusesNullWhileNullableTakesIt()
        {
            // These objects belong to no context, so the refusals below come from the property
            // setters themselves.
            var album = Album.CreateAlbum(1, "Title", 1);
            var track = Track.CreateTrack(1, "Name", 1, 1000, 0.99m);
            var customer = Customer.CreateCustomer(1, "First", "Last", "mail@example.com");
            Assert.Throws<ConstraintException>(() => album.Title = null);
            Assert.Throws<ConstraintException>(() => track.Name = null);
            Assert.Throws<ConstraintException>(() => customer.Email = null);
            // Nullable properties take null without throwing.
            track.Composer = null;
            customer.Company = null;
            // A refused assignment leaves the old value in place.
            Assert.Equal("Title", album.Title);
            Assert.Equal("mail@example.com", customer.Email);
        }

        [Fact]
        public void ForeignKeyNamingNoRowIsRefusedAtSave()
        {
            using (var context = new ChinookEntities(Store.Seeded()))
            {
                // Artist 99 does not exist; adding succeeds and the failure only surfaces when the
                // row is written.
                context.AddToAlbums(Album.CreateAlbum(3, "Orphan", 99));
                Assert.Throws<UpdateException>(() => context.SaveChanges());
            }
        }

        [Fact]
        public void TrackWithNoAlbumHasNoAlbum()
        {
            var store = Store.Seeded();
            using (var context = new ChinookEntities(store))
            {
                // AlbumId is never set, so it stays null and the save goes through.
                context.AddToTracks(Track.CreateTrack(4, "Single", 1, 1000, 0.99m));
                context.SaveChanges();
            }
            using (var context = new ChinookEntities(store))
            {
                var track = context.Tracks.Single(t => t.TrackId == 4);
                Assert.Null(track.AlbumId);
                Assert.Null(track.Album);
            }
        }

        [Fact]
        public void KeyOfAttachedRecordCannotChange()
        {
            using (var context = new ChinookEntities(Store.Seeded()))
            {
                var artist = context.Artists.Single();
                // The key is fixed once the record is tracked, and the refused change leaves it at
                // 1.
                Assert.Throws<InvalidOperationException>(() => artist.ArtistId = 2);
                Assert.Equal(1, artist.ArtistId);
            }
        }
    }
}
