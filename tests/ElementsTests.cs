using System.Linq;
using Autodesk.Revit.DB;
using RalbeMex.BimCore.Services.ElementProviders;
using RalbeMex.ElementExtentions.StorageClasses;
using Xunit;

namespace RalbeMex.Tests
{
    public class ElementsTests
    {
        [Fact]
        public void ProviderReturnsTheDocumentsElementsOfItsClass()
        {
            var doc = new Document();
            var brick = new Material(doc, "Brick");
            var wall = RevitDocument.LayeredWall(doc, brick.Id);

            var walls = new ElementsProviderOfType(typeof(Wall)).Provide(doc);

            Assert.Equal(new Element[] { wall }, walls);
        }

        [Fact]
        public void InsertedElementDataDeletesOnlyTheFirstEntryWithTheSameUniqueId()
        {
            var doc = new Document();
            var host = new Element(doc);
            var inserted = new Element(doc);
            var other = new Element(doc);
            var data = new InsertedElementData();
            var first = data.AddItem(host, inserted);
            data.AddItem(host, other);
            var duplicate = data.AddItem(other, inserted);

            data.Delete(doc.GetElement(inserted.UniqueId));

            Assert.Equal(new[] { other, inserted }, data.Items.Select(i => i.InsertedElement));
            Assert.Same(duplicate, data.Items[1]);
            Assert.DoesNotContain(first, data.Items);
        }

        [Fact]
        public void InsertedElementDataCopesWithAClearedList()
        {
            var doc = new Document();
            var data = new InsertedElementData { Items = null };
            data.AddItem(new Element(doc), new Element(doc));
            Assert.Single(data.Items);

            data.Items = null;
            data.Delete(new Element(doc));
            Assert.Null(data.Items);
        }
    }
}
