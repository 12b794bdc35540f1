/*
 * Builds a small music-store catalogue, a playlist, a staff chain and one invoice in a single
 * context and saves them. A second context on the same connection then reads it all back through
 * navigation properties and prints it. The two contexts share only the store connection, so every
 * line printed comes from saved rows and not from objects the first context still holds. Setup has
 * to run before the first context is created.
 */
using System;
using System.Linq;
using ChinookEntityLayer;

// Fills a fresh in-memory store through the library, then reads it back through its navigation properties.
static class Program
{
    static void Main()
    {
        // Must come before any context is created on this platform, since the context relies on
        // the resources and provider row it swaps in.
        MonoDataEntity.Setup();
        // Both contexts below reuse this one connection, which is what lets the second see what
        // the first saved.
        var store = Effort.EntityConnectionFactory.CreateTransient("name=ChinookEntities");

        using (var db = new ChinookEntities(store))
        {
            var artist = Artist.CreateArtist(1);
            artist.Name = "Led Zeppelin";
            db.AddToArtists(artist);
            db.AddToAlbums(Album.CreateAlbum(1, "Led Zeppelin IV", 1));
            db.AddToAlbums(Album.CreateAlbum(2, "Physical Graffiti", 1));
            var rock = Genre.CreateGenre(1);
            rock.Name = "Rock";
            db.AddToGenres(rock);
            var blues = Genre.CreateGenre(2);
            blues.Name = "Blues";
            db.AddToGenres(blues);
            var mpeg = MediaType.CreateMediaType(1);
            mpeg.Name = "MPEG audio file";
            db.AddToMediaTypes(mpeg);
            var aac = MediaType.CreateMediaType(2);
            aac.Name = "AAC audio file";
            db.AddToMediaTypes(aac);

            var playlist = Playlist.CreatePlaylist(1);
            playlist.Name = "Favourites";
            db.AddToPlaylists(playlist);
            // The loop derives every foreign key from the id: for ids 1 to 4, 2 - id % 2 gives 1,
            // 2, 1, 2 (MPEG or AAC, Rock or Blues) and (id + 1) / 2 gives albums 1, 1, 2, 2, with
            // lengths 301000 to 304000.
            string[] names = { "Black Dog", "When the Levee Breaks", "Custard Pie", "In My Time of Dying" };
            for (int id = 1; id <= names.Length; id++)
            {
                var track = Track.CreateTrack(id, names[id - 1], 2 - id % 2, 300000 + id * 1000, 0.99m);
                track.AlbumId = (id + 1) / 2;
                track.GenreId = 2 - id % 2;
                db.AddToTracks(track);
                // Track 2 is left off, so the playlist holds tracks 1, 3 and 4.
                if (id != 2)
                    playlist.Tracks.Add(track);
            }

            var manager = Employee.CreateEmployee(1, "Adams", "Andrew");
            manager.Title = "General Manager";
            db.AddToEmployees(manager);
            var rep = Employee.CreateEmployee(2, "Peacock", "Jane");
            rep.Title = "Sales Support Agent";
            rep.ReportsTo = 1;
            db.AddToEmployees(rep);
            var customer = Customer.CreateCustomer(1, "Helena", "Holý", "hholy@example.com");
            customer.SupportRepId = 2;
            db.AddToCustomers(customer);
            // The total 2.97 is 0.99 times quantity 1 plus 0.99 times quantity 2 from the two
            // lines below, on tracks 1 and 3.
            db.AddToInvoices(Invoice.CreateInvoice(1, 1, new DateTime(2026, 12, 1), 2.97m));
            db.AddToInvoiceLines(InvoiceLine.CreateInvoiceLine(1, 1, 1, 0.99m, 1));
            db.AddToInvoiceLines(InvoiceLine.CreateInvoiceLine(2, 1, 3, 0.99m, 2));
            // All keys were set by hand, so one save writes every row with the links already in
            // place.
            db.SaveChanges();
        }

        using (var db = new ChinookEntities(store))
        {
            // The artists are fetched as a list first, so the album, track, genre and media type
            // loads that follow run after that query has finished.
            foreach (var artist in db.Artists.ToList())
                foreach (var album in artist.Albums)
                {
                    Console.WriteLine("{0}: {1}", artist.Name, album.Title);
                    foreach (var track in album.Tracks)
                        Console.WriteLine("  {0} ({1}, {2})", track.Name, track.Genre.Name, track.MediaType.Name);
                }

            var playlist = db.Playlists.Single(p => p.PlaylistId == 1);
            Console.WriteLine("{0}: {1}", playlist.Name, string.Join(", ", playlist.Tracks.Select(t => t.Name)));

            var customer = db.Customers.Single(c => c.CustomerId == 1);
            var rep = customer.Employee;
            // rep.Employee2 is the employee that ReportsTo = 1 points at, so this prints Helena
            // Holý served by Jane Peacock, who reports to Andrew Adams.
            Console.WriteLine("{0} {1} is served by {2} {3}, who reports to {4} {5}",
                customer.FirstName, customer.LastName, rep.FirstName, rep.LastName, rep.Employee2.FirstName, rep.Employee2.LastName);

            var invoice = customer.Invoices.Single();
            Console.WriteLine("Invoice {0} of {1:d}", invoice.InvoiceId, invoice.InvoiceDate);
            foreach (var line in invoice.InvoiceLines)
                Console.WriteLine("  {0} x {1} at {2}", line.Quantity, line.Track.Name, line.UnitPrice);
            // Recomputed from the lines rather than read from Total, and it comes to the same
            // 2.97.
            Console.WriteLine("  Total: {0}", invoice.InvoiceLines.Sum(l => l.UnitPrice * l.Quantity));
        }
    }
}
