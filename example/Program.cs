/*
 * Packs the files named on the command line into a Packet for one edition, saves the packet to
 * memory with BinaryFormatter, loads it back and prints one line per loaded file. The Edition only
 * supplies the path and the printed name, and it is never serialized.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace UpdateSDK.Example
{
    /// <summary>
    /// Packs the files named on the command line for one edition, saves the packet with
    /// BinaryFormatter, loads it back and prints what it holds.
    /// </summary>
    public static class Program
    {
        #region Methods

        public static int Main(string[] args)
        {
            // With no file arguments nothing is packed; the usage line is printed and exit code 1
            // returned.
            if (args.Length == 0)
            {
                Console.WriteLine("usage: dotnet run --project example -- FILE...");
                return 1;
            }

            Edition edition = new Edition
            {
                EditionName = "Edition1",
                EditionId = Guid.NewGuid(),
                ProgramPath = "Edition1/Program",
                DateCreated = DateTime.Now
            };
            Packet packet = new Packet();
            foreach (string path in args)
            {
                // For dir/a.txt the name is a.txt and the type is .txt, with its leading dot;
                // every file gets operation Add and the edition's ProgramPath.
                PackFile file = new PackFile(Path.GetFileName(path), File.ReadAllBytes(path), "Add", Path.GetExtension(path), edition.ProgramPath);
                packet.AddFile(file.FileName, file.Data, file.Operation, file.FileType, file.FilePath);
            }

            MemoryStream stream = new MemoryStream();
#pragma warning disable SYSLIB0011
            BinaryFormatter formatter = new BinaryFormatter();
            formatter.Serialize(stream, packet);
            // Rewind so that Deserialize reads from the first byte Serialize wrote.
            stream.Position = 0;
            Packet loaded = (Packet)formatter.Deserialize(stream);
#pragma warning restore SYSLIB0011

            Console.WriteLine(edition.EditionName);
            foreach (PacketFile packed in loaded.Files)
            {
                // The operation and byte count come from the loaded copy, found by the names the
                // file entry keeps.
                Console.WriteLine("{0} {1} {2} {3} {4}", packed.FileName, packed.Size, packed.FilePath,
                    loaded.Operations[packed.OperationName].Operation, loaded.Datas[packed.DataName].Value.Length);
            }
            return 0;
        }

        #endregion
    }
}
