/*
 * Checks that edits, deletes and the removal of a many-to-many link are saved and seen by a new
 * context on the same store. Also checks that an invoice and its lines keep their links after a
 * round trip through DataContractSerializer.
 */
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using Xunit;

namespace ChinookEntityLayer.Tests
{
    public class RecordTests
    {
        [Fact]
        public void ChangesAndDeletesAreSaved()
        {
            var store = Store.Seeded();
            using (var context = new ChinookEntities(store))
            {
                context.Artists.Single().Name = "Accept";
                context.DeleteObject(context.InvoiceLines.Single(l => l.InvoiceLineId == 2));
                var playlist = context.Playlists.Single();
                // Removing the link drops only the playlist entry; track 3 itself stays, which is
                // why three tracks remain below.
                playlist.Tracks.Remove(playlist.Tracks.Single(t => t.TrackId == 3));
                context.SaveChanges();
            }
            using (var context = new ChinookEntities(store))
            {
                Assert.Equal("Accept", context.Artists.Single().Name);
                Assert.Equal(new[] { 1 }, context.InvoiceLines.Select(l => l.InvoiceLineId));
                Assert.Equal(new[] { 1 }, context.Playlists.Single().Tracks.Select(t => t.TrackId));
                Assert.Empty(context.Tracks.Single(t => t.TrackId == 3).Playlists);
                Assert.Equal(3, context.Tracks.Count());
            }
        }

        [Fact]
        public void InvoiceWithLinesSurvivesDataContractSerialization()
        {
            Invoice copy;
            using (var context = new ChinookEntities(Store.Seeded()))
            {
                var invoice = context.Invoices.Single();
                var serializer = new DataContractSerializer(typeof(Invoice));
                var stream = new MemoryStream();
                serializer.WriteObject(stream, invoice);
                // The stream must be rewound, or ReadObject would start reading at its end.
                stream.Position = 0;
                // The invoice's lines are read through its collection while the context is still
                // open, so they are written into the stream with it.
                copy = (Invoice)serializer.ReadObject(stream);
            }
            // The copy is checked after the context is disposed, so its values and lines can come
            // only from the serialized data.
            Assert.Equal(2.97m, copy.Total);
            Assert.Equal(new[] { 1, 2 }, copy.InvoiceLines.Select(l => l.InvoiceLineId).OrderBy(id => id));
            // Each line must point back to the copy itself, not to a second, separate invoice
            // object.
            Assert.All(copy.InvoiceLines, line => Assert.Same(copy, line.Invoice));
        }
    }
}
