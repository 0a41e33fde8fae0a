/*
 * Pins down Packet's behaviour with xUnit. AddFile fills Files, Datas and Operations together, and
 * name lookups return the first match or a fresh empty entry. A null payload throws before
 * anything is added. A packet survives a BinaryFormatter round trip, while an Edition does not.
 * PacketPathes gets the same first-match-or-fresh check.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using Xunit;

namespace UpdateSDK.Tests
{
    public class PacketTests
    {
        #region Packing

        [Fact]
        public void AddFile_KeepsTheThreeListsInStepByName()
        {
            Packet packet = new Packet();
            packet.AddFile("a.txt", new byte[] { 1, 2, 3 }, "Add", ".txt", "Edition1/Program");
            packet.AddFile("b.dll", new byte[] { 4 }, "Delete", ".dll", "Edition1/Program");

            Assert.Equal(2, packet.Files.Count);
            Assert.Equal(2, packet.Datas.Count);
            Assert.Equal(2, packet.Operations.Count);
            PacketFile file = packet.Files[0];
            Assert.Equal(3, file.Size);
            // DataName and OperationName both equal the file name, so that one name links an entry
            // to its data and its operation.
            Assert.Equal("a.txt", file.DataName);
            Assert.Equal("a.txt", file.OperationName);
            Assert.Equal(new byte[] { 4 }, packet.Datas["b.dll"].Value);
            Assert.Equal("Delete", packet.Operations["b.dll"].Operation);
            Assert.Equal("Add", packet.Operations[file.OperationName].Operation);
        }

        [Fact]
        public void Lookups_MissGivesFreshEntry_RepeatGivesFirst()
        {
            Packet packet = new Packet();
            packet.AddFile("a.txt", new byte[] { 1 }, "Add", ".txt", "p");
            // A second add under the same name still appends a file entry, but lookups by a.txt
            // return the first add's data and operation.
            packet.AddFile("a.txt", new byte[] { 2, 2 }, "Delete", ".txt", "p");

            Assert.Equal(2, packet.Files.Count);
            Assert.Equal(new byte[] { 1 }, packet.Datas["a.txt"].Value);
            Assert.Equal("Add", packet.Operations["a.txt"].Operation);
            // A missing name gives an entry rather than null or an exception, and its Value and
            // Operation are null.
            Assert.Null(packet.Datas["none"].Value);
            Assert.Null(packet.Operations["none"].Operation);
        }

        [Fact]
        public void AddFile_NullData_ThrowsAndLeavesListsEmpty()
        {
            Packet packet = new Packet();

            // Null data throws NullReferenceException, and the three empty lists afterwards show
            // that none of them was written before the throw.
            Assert.Throws<NullReferenceException>(() => packet.AddFile("a.txt", null, "Add", ".txt", "p"));
            Assert.Empty(packet.Files);
            Assert.Empty(packet.Datas);
            Assert.Empty(packet.Operations);
        }

        #endregion

        #region Saving and loading

        [Fact]
        public void BinaryFormatter_RoundTripsPacket()
        {
            Packet packet = new Packet();
            packet.AddFile("a.txt", new byte[] { 1, 2, 3 }, "Add", ".txt", "Edition1/Program");
            packet.AddFile("b.dll", new byte[] { 4 }, "Delete", ".dll", "Edition1/Program");
            MemoryStream stream = new MemoryStream();
#pragma warning disable SYSLIB0011
            BinaryFormatter formatter = new BinaryFormatter();
            formatter.Serialize(stream, packet);
            stream.Position = 0;
            Packet loaded = (Packet)formatter.Deserialize(stream);
#pragma warning restore SYSLIB0011

            Assert.Equal(2, loaded.Files.Count);
            for (int i = 0; i < 2; i++)
            {
                PacketFile file = loaded.Files[i];
                Assert.Equal(packet.Files[i].FileName, file.FileName);
                Assert.Equal(packet.Files[i].Size, file.Size);
                // Data and operation are read through the loaded packet's own lookups, so the
                // names must survive serialization along with the entries.
                Assert.Equal(packet.Datas[file.DataName].Value, loaded.Datas[file.DataName].Value);
                Assert.Equal(packet.Operations[file.OperationName].Operation, loaded.Operations[file.OperationName].Operation);
            }
        }

        [Fact]
        public void BinaryFormatter_RefusesEdition()
        {
#pragma warning disable SYSLIB0011
            BinaryFormatter formatter = new BinaryFormatter();
            // Serializing an Edition must throw SerializationException, so an Edition cannot be
            // saved this way.
            Assert.Throws<SerializationException>(() => formatter.Serialize(new MemoryStream(), new Edition()));
#pragma warning restore SYSLIB0011
        }

        #endregion

        #region Path map

        [Fact]
        public void PacketPathes_FirstMatchOrFreshEntry()
        {
            PacketPathes pathes = new PacketPathes();
            pathes.Add(new PacketPath { Key = "k", FilePath = "first" });
            pathes.Add(new PacketPath { Key = "k", FilePath = "second" });

            // With two entries under key k the indexer returns the first, and an unknown key
            // returns a non-null entry whose FilePath is null.
            Assert.Equal("first", pathes["k"].FilePath);
            Assert.NotNull(pathes["none"]);
            Assert.Null(pathes["none"].FilePath);
        }

        #endregion
    }
}
