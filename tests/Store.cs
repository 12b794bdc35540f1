using System;
using System.Data.EntityClient;

// Effort builds its row types at run time, and under Mono two stores doing that at once can fail to load them.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace ChinookEntityLayer.Tests
{
    // A fresh in-memory store; every context made on the same connection sees the same data.
    static class Store
    {
        public static EntityConnection Create()
        {
            MonoDataEntity.Setup();
            return Effort.EntityConnectionFactory.CreateTransient("name=ChinookEntities");
        }

        // A fresh store with a record or more in each of the ten sets, added through the library.
        public static EntityConnection Seeded()
        {
            var store = Create();
            using (var context = new ChinookEntities(store))
            {
                var artist = Artist.CreateArtist(1);
                artist.Name = "AC/DC";
                context.AddToArtists(artist);
                context.AddToAlbums(Album.CreateAlbum(1, "For Those About To Rock", 1));
                context.AddToAlbums(Album.CreateAlbum(2, "Let There Be Rock", 1));
                var rock = Genre.CreateGenre(1);
                rock.Name = "Rock";
                context.AddToGenres(rock);
                context.AddToGenres(Genre.CreateGenre(2));
                var mpeg = MediaType.CreateMediaType(1);
                mpeg.Name = "MPEG audio file";
                context.AddToMediaTypes(mpeg);
                context.AddToMediaTypes(MediaType.CreateMediaType(2));
                var playlist = Playlist.CreatePlaylist(1);
                playlist.Name = "Music";
                context.AddToPlaylists(playlist);
                foreach (var id in new[] { 1, 2, 3 })
                {
                    var track = Track.CreateTrack(id, "Track " + id, id == 2 ? 2 : 1, 200000, 0.99m);
                    track.AlbumId = id == 3 ? 2 : 1;
                    track.GenreId = id == 2 ? 2 : 1;
                    context.AddToTracks(track);
                    if (id != 2)
                        playlist.Tracks.Add(track);
                }
                context.AddToEmployees(Employee.CreateEmployee(1, "Adams", "Andrew"));
                var rep = Employee.CreateEmployee(2, "Peacock", "Jane");
                rep.ReportsTo = 1;
                context.AddToEmployees(rep);
                var customer = Customer.CreateCustomer(1, "Helena", "Holy", "hholy@example.com");
                customer.SupportRepId = 2;
                context.AddToCustomers(customer);
                context.AddToInvoices(Invoice.CreateInvoice(1, 1, new DateTime(2026, 12, 1), 2.97m));
                context.AddToInvoiceLines(InvoiceLine.CreateInvoiceLine(1, 1, 1, 0.99m, 1));
                context.AddToInvoiceLines(InvoiceLine.CreateInvoiceLine(2, 1, 3, 0.99m, 2));
                context.SaveChanges();
            }
            return store;
        }
    }
}
