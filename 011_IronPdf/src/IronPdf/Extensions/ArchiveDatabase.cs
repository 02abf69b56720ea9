/*
 * Holds parsed archive tables (pack stream sizes and CRC values, folders, per-folder unpack stream
 * counts and file entries) and works out which folder each file belongs to and which file starts
 * each folder. Fill must run after those lists are populated: it calls xduhfh and then builds the
 * two index maps. Each folder record points into packSizes and packStreamStartPositions through
 * qsccwc, the index of its first pack stream. The count of its qsccwb list gives how many pack
 * streams it uses. The size, position and stream helpers read those ranges.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using jydblb = IronPdf.Extensions.jydblb;
using jydbla = IronPdf.Extensions.jydbla;
using IronPdf.Extensions;
#nullable disable
namespace IronPdf.Extensions
{
    internal partial class ArchiveDatabase
    {
        internal byte majorVersion;
        internal byte minorVersion;
        internal long startPositionAfterHeader;
        internal long dataStartPosition;
        /// <summary>
        /// Indexed by a folder's qsccwc plus the offset of a pack stream within that folder.
        /// </summary>
        internal List<long> packSizes = new List<long>();
        internal List<uint?> packCrcs = new List<uint?>();
        internal List<jydblb> folders = new List<jydblb>();
        internal List<int> numUnpackStreamsVector;
        internal List<jydbla> files = new List<jydbla>();
        internal List<long> packStreamStartPositions = new List<long>();
        /// <summary>
        /// Has one entry per folder reached, holding the index of the first file mapped to it. A
        /// folder with zero unpack streams gets the same file index as the next folder.
        /// </summary>
        internal List<int> folderStartFileIndex = new List<int>();
        /// <summary>
        /// Runs parallel to files and holds the folder index for each file, or -1 for an
        /// empty-stream file that lies outside any folder.
        /// </summary>
        internal List<int> fileIndexToFolderIndexMap = new List<int>();
        private readonly jydbgm passwordProvider;

        internal jydbgm PasswordProvider
        {
            get { return passwordProvider; }
        }

        public ArchiveDatabase(jydbgm urp)
        {
            passwordProvider = urp;
        }
        internal bool IsEmpty()
        {
            if (packSizes.Count == jydelg.pobmof(0) && packCrcs.Count == jydelg.pobmof(0) && folders.Count == jydelg.pobmof(0) && numUnpackStreamsVector.Count == jydelg.pobmof(0))
            {
                return files.Count == jydelg.pobmof(0);
            }

            return jydelg.pobmof(0) != 0;
        }
        private void FillFolderStartFileIndex()
        {
            folderStartFileIndex.Clear();
            fileIndexToFolderIndexMap.Clear();

            int folderIndex = 0;
            int indexInFolder = 0;
            for (int fileIndex = 0; fileIndex < files.Count; fileIndex++)
            {
                // Files whose vboaqu flag is false have no stream. Between folders they get -1;
                // inside a folder they map to it without using up one of its stream slots.
                bool emptyStream = !files[fileIndex].vboaqu;
                if (emptyStream && indexInFolder == 0)
                {
                    fileIndexToFolderIndexMap.Add(-1);
                    continue;
                }

                if (indexInFolder == 0)
                {
                    // Skips folders that declare zero unpack streams, recording the current file
                    // as their start; running past the last folder means there are more files than
                    // folder streams. Example: counts [2,0,1] and files A, B, empty C, D give map
                    // [0,0,-1,2] and starts [0,3,3].
                    while (true)
                    {
                        if (folderIndex >= folders.Count)
                        {
                            throw new InvalidOperationException();
                        }

                        folderStartFileIndex.Add(fileIndex);
                        if (numUnpackStreamsVector[folderIndex] != 0)
                        {
                            break;
                        }

                        folderIndex++;
                    }
                }

                fileIndexToFolderIndexMap.Add(folderIndex);
                if (emptyStream)
                {
                    continue;
                }

                indexInFolder++;
                // Once the folder's declared stream count is used up, the next nonempty file
                // begins a new folder.
                if (indexInFolder >= numUnpackStreamsVector[folderIndex])
                {
                    folderIndex++;
                    indexInFolder = 0;
                }
            }
        }
        public void Fill()
        {
            // xduhfh runs before the index maps are rebuilt from files, folders and
            // numUnpackStreamsVector.
            xduhfh();
            FillFolderStartFileIndex();
        }
        internal long GetFolderFullPackSize(int urr)
        {
            int num;            int num2;            long num3;
            jydblb folder = folders[urr];
            num = folder.qsccwc;
            // Sums the folder's consecutive pack stream sizes; for example, qsccwc 2 with three
            // entries in qsccwb adds packSizes[2], [3] and [4].
            for (num3 = 0, num2 = 0; num2 < folder.qsccwb.Count; num2++)
            {
                num3 += packSizes[num + num2];
            }

            return num3;
        }
        internal long GetFolderStreamPos(jydblb urq, int a)
        {
            int num;
            num = urq.qsccwc + a;
            // Entries in packStreamStartPositions are relative to dataStartPosition.
            return dataStartPosition + packStreamStartPositions[num];
        }
        internal System.IO.Stream GetFolderStream(System.IO.Stream urs, jydblb a, jydbgm b)
        {
            long offset;
            List<long> streamSizes;            int num;
            num = a.qsccwc;
            offset = GetFolderStreamPos(a, 0);
            streamSizes = new List<long>();
            for (int index = 0; index < a.qsccwb.Count; index++)
            {
                streamSizes.Add(packSizes[num + index]);
            }

            // The stream starts at the folder's first pack stream and receives each pack stream
            // size in order, along with the folder and b.
            return jydbft.ncjnxy(urs, offset, streamSizes.ToArray(), a, b);
        }
        private long GetFolderPackStreamSize(int urt, int a)
        {
            return packSizes[folders[urt].qsccwc + a];
        }
        private long GetFilePackSize(int uru)
        {
            int num;            num = fileIndexToFolderIndexMap[uru];
            if (num != -1)
            {
                // Only the file that begins a folder reports the folder's packed size; other files
                // in that folder, and files mapped to -1, report 0, so summing over all files
                // counts each folder once.
                if (folderStartFileIndex[num] == uru)
                {
                    return GetFolderFullPackSize(num);
                }
            }

            return 0;
        }
    }
}
