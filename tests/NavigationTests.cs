/*
 * Walks the seeded store's associations from both ends. Each test checks that the record reached
 * through a reference is the same tracked object that appears in the reverse collection.
 * Collections are sorted before comparing, since their order is not fixed.
 */
using System.Linq;
using Xunit;

namespace ChinookEntityLayer.Tests
{
    public class NavigationTests
    {
        [Fact]
        public void CatalogueIsReachedBothWays()
        {
            using (var context = new ChinookEntities(Store.Seeded()))
            {
                // This is album 2 in the seeded store, and track 3 is the only track with AlbumId
                // 2, hence the Single below.
                var album = context.Albums.Single(a => a.Title == "Let There Be Rock");
                Assert.Equal("AC/DC", album.Artist.Name);
                Assert.Equal(new[] { 1, 2 }, album.Artist.Albums.Select(a => a.AlbumId).OrderBy(id => id));
                var track = album.Tracks.Single();
                Assert.Equal(3, track.TrackId);
                Assert.Same(album, track.Album);
                // Tracks 1 and 3 share genre 1 and media type 1, while track 2 has 2 for both.
                Assert.Equal(new[] { 1, 3 }, track.Genre.Tracks.Select(t => t.TrackId).OrderBy(id => id));
                Assert.Equal(new[] { 1, 3 }, track.MediaType.Tracks.Select(t => t.TrackId).OrderBy(id => id));
                // Track 2 was never added to the playlist, so track 3 belongs to just this one.
                var playlist = track.Playlists.Single();
                Assert.Equal(new[] { 1, 3 }, playlist.Tracks.Select(t => t.TrackId).OrderBy(id => id));
                // The navigation in the filter is translated into a store query: album 1 leaves
                // tracks 1 and 2, and only track 1 is Rock.
                Assert.Equal(new[] { 1 }, context.Tracks
                    .Where(t => t.Album.Artist.Name == "AC/DC" && t.Genre.Name == "Rock" && t.Album.AlbumId == 1)
                    .Select(t => t.TrackId));
            }
        }

        [Fact]
        public void CustomerReachesRepAndRepReachesManager()
        {
            using (var context = new ChinookEntities(Store.Seeded()))
            {
                var customer = context.Customers.Single(c => c.CustomerId == 1);
                var rep = customer.Employee;
                Assert.Equal("Peacock", rep.LastName);
                Assert.Same(customer, rep.Customers.Single());
                // Employee2 follows ReportsTo upward and Employee1 is the reverse collection of
                // direct reports.
                var manager = rep.Employee2;
                Assert.Equal("Adams", manager.LastName);
                Assert.Same(rep, manager.Employee1.Single());
                // Adams has no ReportsTo and serves no customer, so both ends come back empty.
                Assert.Null(manager.Employee2);
                Assert.Empty(manager.Customers);
            }
        }

        [Fact]
        public void InvoiceReachesCustomerLinesAndTracks()
        {
            using (var context = new ChinookEntities(Store.Seeded()))
            {
                var invoice = context.Invoices.Single(i => i.InvoiceId == 1);
                Assert.Same(invoice, invoice.Customer.Invoices.Single());
                Assert.Equal(new[] { "Track 1", "Track 3" }, invoice.InvoiceLines.Select(l => l.Track.Name).OrderBy(n => n));
                var track = context.Tracks.Single(t => t.TrackId == 3);
                Assert.Same(invoice, track.InvoiceLines.Single().Invoice);
                // Track 2 is on no invoice line, so its collection loads empty rather than null.
                Assert.Empty(context.Tracks.Single(t => t.TrackId == 2).InvoiceLines);
                // 0.99 times 1 plus 0.99 times 2 equals the stored 2.97.
                Assert.Equal(invoice.Total, context.InvoiceLines.Where(l => l.InvoiceId == 1).Sum(l => l.UnitPrice * l.Quantity));
            }
        }
    }
}
