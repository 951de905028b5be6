/*
 * Checks the add-in types against Revit objects built in memory: tree-node tags, data-reader names
 * and import words, and group lookup by space and group ID. It also covers PipeFixtureInformation
 * defaults, the ConnectionStatus numbers, and the XML serializer both on success and on a type it
 * cannot handle. Each test builds its own Document, so a group lookup sees only the elements that
 * test creates.
 */
using System.Drawing;
using System.Linq;
using System.IO;
using System.Xml.Serialization;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Mechanical;
using Tallenex.Mui;
using Tallenex.RevitUE.Extentions.Common.Controls;
using Tallenex.RevitUE.Extentions.Common.Controls.DataReader;
using Tallenex.RevitUE.Extentions.InsertElements.VirtualGrid;
using Tallenex.RevitUE.Extentions.InsertElements.VirtualGrid.Grouping;
using Tallenex.RevitUE.Extentions.MEP.CompleteSystemElementsWalker;
using Tallenex.RevitUE.Extentions.Utilities;
using Xunit;

namespace Tests
{
    public class TallenexTests
    {
        [Fact]
        public void TreeTagsKeepIdsPreviewAndFieldValue()
        {
            var preview = new Bitmap(2, 2);
            var tag = new TreeNodeTagInfo(new ElementId(1), new ElementId(2), new ElementId(3), preview);
            Assert.Equal(new ElementId(1), tag.CategoryId);
            Assert.Equal(new ElementId(2), tag.FamilyId);
            Assert.Equal(new ElementId(3), tag.TypeId);
            Assert.Same(preview, tag.PreviewImage);
            // Without a family id the constructor leaves FamilyId null rather than holding an id.
            Assert.Null(new TreeNodeTagInfo(new ElementId(1), new ElementId(3), preview).FamilyId);

            // The two-argument tag takes a field name and value and leaves Caption null.
            var field = new BidBrowserTreeViewTag("Level", 2);
            Assert.Equal(2, field.FieldValue);
            Assert.Null(field.Caption);
        }

        [Fact]
        public void DataReaderNamesAndImportSettings()
        {
            Assert.Equal("guid", DataReaderGlobalParameters.columnName_Guid);
            Assert.Equal("Rooms", RoomSpaceGlobalParameters.wordRooms.Replace(RoomSpaceGlobalParameters.wordOST, ""));
            Assert.Equal("MEPSpaces", RoomSpaceGlobalParameters.wordMEPSpaces.Replace(RoomSpaceGlobalParameters.wordOST, ""));
            // The third constructor argument is stored as displayUnitType.
            Assert.Equal("m", new DataReaderParameterInfo("Length", "Meters", "m").displayUnitType);
        }

        /// <summary>
        /// A null group ID adds no parameter at all, so LookupParameter returns null for that
        /// element.
        /// </summary>
        private static FamilyInstance Instance(Document document, int id, Space space, string groupId)
        {
            var instance = new FamilyInstance(document, id) { Space = space };
            if (groupId != null)
                instance.Parameters[RvtGroup.parameterName_GroupId] = new Parameter(groupId);
            return instance;
        }

        [Fact]
        public void GroupElementsAreTheSpaceInstancesWithTheGroupId()
        {
            var document = new Document();
            var space = new Space(document, 1);
            var otherSpace = new Space(document, 2);
            // Only 10 and 15 match: 11 has group B, 12 is in the other space, 13 has no space, and
            // 14 has no group parameter.
            var a1 = Instance(document, 10, space, "A");
            Instance(document, 11, space, "B");
            Instance(document, 12, otherSpace, "A");
            Instance(document, 13, null, "A");
            Instance(document, 14, space, null);
            var a2 = Instance(document, 15, space, "A");

            var manager = new VirtualGridGroupingManager();
            // The expected order a1, a2 follows document order, the order the instances were
            // built.
            Assert.Equal(new[] { a1, a2 }, manager.GetGroupElementsVG(space, "A"));
            // A group ID that no instance carries yields an empty list, not null.
            Assert.Empty(manager.GetGroupElementsVG(space, "C"));
        }

        [Fact]
        public void PipeFixtureInformationStartsEmpty()
        {
            var info = new PipeFixtureInformation();
            Assert.Equal(0, info.SK);
            Assert.Empty(info.FixturIdList);
        }

        [Fact]
        public void ConnectionStatusNumbersAreFixed()
        {
            // Empty is the enum's zero value, so an unset ConnectionStatus reads as Empty.
            Assert.Equal(SystemManager.ConnectionStatus.Empty, default(SystemManager.ConnectionStatus));
            Assert.Equal(new[] { 1, 2, 3, 4 }, new[] { SystemManager.ConnectionStatus.ConnectedToFittingWithDistribution,
                SystemManager.ConnectionStatus.ConnectedToFittingWithRange, SystemManager.ConnectionStatus.ConnectedToClosingFitting,
                SystemManager.ConnectionStatus.EndingFitting }.Select(status => (int)status));
        }

        [Fact]
        public void SerializeXmlWritesAFileThatReadsBack()
        {
            var info = new PipeFixtureInformation { SK = 7 };
            info.FixturIdList.AddRange(new[] { 101, 102 });
            // GetTempFileName creates an empty file; for the read-back to find SK 7 and ids 101,
            // 102, the serializer must replace its contents.
            string fileName = Path.GetTempFileName();
            Serializer.SerializeXml(info, fileName);
            // The using block closes the reader before File.Delete, which could fail on a file
            // still open.
            using (var reader = File.OpenText(fileName))
            {
                var read = (PipeFixtureInformation)new XmlSerializer(typeof(PipeFixtureInformation)).Deserialize(reader);
                Assert.Equal(7, read.SK);
                Assert.Equal(new[] { 101, 102 }, read.FixturIdList);
            }
            File.Delete(fileName);
        }

        [Fact]
        public void SerializeXmlReturnsTheRuntimeTypesXml()
        {
            var info = new PipeFixtureInformation { SK = 3 };
            info.FixturIdList.Add(42);
            // Typed as object, the call must still serialize by the runtime type, so the
            // PipeFixtureInformation root and its fields appear.
            object asObject = info;
            string xml = Serializer.SerializeXml(asObject);
            Assert.Contains("<PipeFixtureInformation", xml);
            Assert.Contains("<SK>3</SK>", xml);
            Assert.Contains("<int>42</int>", xml);
            // The key message055 must resolve to non-empty text in the add-in's string resources.
            Assert.False(string.IsNullOrEmpty(Localization.GetString("message055")));

            // A type without a parameterless constructor takes the error path; with no display here
            // the error box itself may throw, but the serializer's error must not escape.
            var unsupported = new TreeNodeTagInfo(new ElementId(1), new ElementId(2), null);
            string fileName = Path.Combine(Path.GetTempPath(), "unsupported.xml");
            // Record.Exception returns null when nothing throws, and IsNotType passes on null, so
            // these calls may either throw nothing or throw some other kind of exception.
            Assert.IsNotType<System.InvalidOperationException>(Record.Exception(() => Serializer.SerializeXml(unsupported)));
            Assert.IsNotType<System.InvalidOperationException>(Record.Exception(() => Serializer.SerializeXml(unsupported, fileName)));
            // The flag is only ever set, never reset, so once true it stays true for the rest of
            // the process.
            Assert.True(GlobalErrorHandler.LastSerializationError);
            // A failed file serialization must leave no file under that name.
            Assert.False(File.Exists(fileName));
        }
    }
}
