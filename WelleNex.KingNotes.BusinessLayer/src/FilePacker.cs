/*
 * Declares contracts for named files that can be created and deleted, and for containers that add
 * files, optionally compressed, count them and report each entry's size.
 */
using C1.C1Zip;
using System.IO.Compression;
using System.Windows.Forms;

namespace WelleNex.KingNotes.BusinessLayer
{
    public interface IFile
    {
        void Create(string name);
        void Delete(string name);
    }

    public interface IFileContainer : IFile
    {
        int FileCount { get; }

        void Add(string sourceFile);
        void Add(string sourceFile, bool useCompression);

        long GetSizeFor(string fileName);
    }   
}
