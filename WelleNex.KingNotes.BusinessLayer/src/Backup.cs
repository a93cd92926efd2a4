using System;
using System.Text;
using System.IO;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using C1.C1Zip;

#region REFERENCES
//Add :	- C1.C1Zip.2
//		- System.Data
//		- System.IO
//		- System.Windows.Forms
//		- System.Text
//		- System.Collections.Generic
//		- System.Runtime.InteropServices
//		- mscorlib
#endregion

namespace WelleNex.KingNotes.BusinessLayer
{
	#region OBJECT STRUCTURES

	/// <summary>
	/// Backup Data Structure
	/// </summary>
	public struct BackupData
	{
		/// <summary>
		/// Local - Path
		/// </summary>
		public string LocalSourcePath;

		public string NetworkSourcePath;

		public string LocalDestinationPath;
		public string NetworkDestinationPath;

		/// <summary>
		/// Application Assembly Name
		/// </summary>
		public string Application;

		/// <summary>
		/// Name of the general Zip File
		/// </summary>
		public string ZIPFileName;

		/// <summary>
		/// Datalist of local Files *.mdb
		/// </summary>
		public List<BackupElement> LocalElement;

		/// <summary>
		/// Datalist of network files: *.elo,*.jpg
		/// </summary>
		public List<BackupElement> NetworkElement;

		/// <summary>
		/// Konstruktur
		/// </summary>
		/// <param name="application">Application Name</param>
		public BackupData(string application)
		{
			Application = application;

			LocalSourcePath = "";
			NetworkSourcePath = "";
			LocalDestinationPath = "";
			NetworkDestinationPath = "";
			ZIPFileName = "";

			LocalElement = null;
			NetworkElement = null;
		}
	}

	/// <summary>
	/// ELement der BackupDaten - Struktur
	/// </summary>
	public struct BackupElement
	{
		/// <summary>
		/// Bezeichnung des Elements
		/// </summary>
		public string Name;

		/// <summary>
		/// Typ des Elements als Enum
		/// </summary>
		public string Type;

		/// <summary>
		/// Ordnungsart der Datei
		/// </summary>
		public string Category;

		/// <summary>
		/// Konstruktur
		/// </summary>
		/// <param name="name">Name der Datei</param>
		/// <param name="type">Typ: Dateli, Ordner</param>
		/// <param name="category">Art: Belege, Lokal, Netzwerk</param>
		public BackupElement(string name, string type, string category)
		{
			Name = name;
			Type = type;
			Category = category;
		}
	}
	#endregion

	/// <summary>
	/// Kassenbuch Backup Klasse
	/// </summary>
	public class BackupManager
	{
		#region CONSTANTS
		private const string ModulName = "WelleNex.KingNotes.BusinessLayer.BackupManager";
		#endregion

		#region DATAMEMBERS

		/// <summary>
		/// Connection Strings
		/// </summary>
		private string ConnectionString;

		/// <summary>
		/// OleDb DataAccess Object
		/// </summary>
		private WelleNex.DataAccessLayer.OleDbDataAccess LowDA = new WelleNex.DataAccessLayer.OleDbDataAccess();

		// Datamembers for Threading
		private bool _OptFlag = false;
		private bool _OptSuccess = true;
		private string _ErrorString = "";

		#endregion

		#region PROPERTIES

		/// <summary>
		/// Flag for End of Optimierung
		/// </summary>
		public bool OptFlag
		{
			get { return _OptFlag; }
			set { _OptFlag = value; }
		}

		/// <summary>
		/// OptSuccess - Thread Status 
		/// </summary>
		public bool OptSuccess
		{
			get { return _OptSuccess; }
			set { _OptSuccess = value; }
		}

		/// <summary>
		/// Details of an Error
		/// </summary>
		public string ErrorString
		{
			get { return _ErrorString; }
			set { _ErrorString = value; }
		}
		#endregion

		#region METHODS

		/// <summary>
		/// CONSTRUCTOR
		/// </summary>
		/// <param name="connectionString"></param>
		public BackupManager(string connectionString)
		{
			ConnectionString = connectionString;
		}

		#region INTERN CALL METHODS
		/// <summary>
		/// Trennt den Endung ".zip" ab und fügt den neuen Dateinamen an
		/// </summary>
		/// <param name="GeneralNetworkPath">Dateipfad + Dateiname +.zip</param>
		/// <returns>Dateipfad + Dateiname + "_Netzwerk.zip"</returns>
		private string BuildNetworkName(string GeneralNetworkPath)
		{
			// Assumes the path ends in a four-character extension such as ".zip"; "C:\B\K.zip"
			// becomes "C:\B\K_Netzwerk.zip". A path shorter than four characters makes Insert
			// throw.
			return GeneralNetworkPath.Insert((GeneralNetworkPath.Length - 4), "_Netzwerk");
		}
		/// <summary>
		/// Trennt den Endung ".zip" ab und fügt den neuen Dateinamen an
		/// </summary>
		/// <param name="GeneralPath">Dateipfad + Dateiname +.zip</param>
		/// <returns>Dateipfad + Dateiname + "_Lokal.zip"</returns>
		private string BuildLocalName(string GeneralPath)
		{
			// Same four-character rule as BuildNetworkName; "C:\B\K.zip" becomes
			// "C:\B\K_Lokal.zip". RecoverZip and CheckInternalZips find the inner archive by this
			// suffix, so both names must change together.
			return GeneralPath.Insert((GeneralPath.Length - 4), "_Lokal");
		}
		#endregion

		#region BACKUP
		/// <summary>
		/// Erzeugt Archive und markiert Dateien für Zip
		/// </summary>
		/// <param name="BackData">Metainfo für den Backup</param>
		/// <returns></returns>
		public bool CreateZip(BackupData BackData)
		{
			// Builds two inner archives and then wraps them in the outer archive named
			// ZIPFileName. The inner files are written beside it and deleted afterwards. Any
			// exception returns false, and the inner files can then be left behind.
			bool bResult = true;

			try
			{
				string sZipFile = Path.Combine(BackData.LocalDestinationPath, BackData.ZIPFileName);

				C1ZipFile ZipResultFile = new C1ZipFile();
				ZipResultFile.Progress += new ZipProgressEventHandler(ZipProgress);
				// LocalElement must not be null, because AddEntries reads its Count without a null
				// check.
				ZipResultFile.Create(BuildLocalName(sZipFile));
				AddEntries(BackData.LocalSourcePath, ref ZipResultFile, BackData.LocalElement);
				ZipResultFile.Close();

				// An empty NetworkSourcePath skips the network archive completely. The outer
				// archive then holds only the _Lokal.zip entry, and CheckInternalZips returns 1
				// for it.
				if (BackData.NetworkSourcePath != "")
				{
					ZipResultFile = new C1ZipFile();
					ZipResultFile.Progress += new ZipProgressEventHandler(ZipProgress);

					ZipResultFile.Create(BuildNetworkName(sZipFile));
					AddEntries(BackData.NetworkSourcePath, ref ZipResultFile, BackData.NetworkElement);
					ZipResultFile.Close();
				}

				// The inner archives are closed before they are added here, so their finished
				// files are packed. No Progress handler is attached to this outer archive.
				C1ZipFile Result = new C1ZipFile();
				Result.Create(sZipFile);
				if (BackData.NetworkSourcePath != "")
					Result.Entries.Add(BuildNetworkName(sZipFile));

				Result.Entries.Add(BuildLocalName(sZipFile));
				Result.Close();

				// The temp files are removed only after Result.Close(). If an earlier step throws,
				// the catch skips this call and the _Lokal/_Netzwerk files stay on disk.
				DeleteTempBackupFiles(sZipFile);
			}
			catch (Exception ex)
			{
				bResult = false;
				PublicCode.WriteErrorLog(ex.Message, ModulName, "CreateZip");
			}

			return bResult;
		}

		/// <summary>
		/// Fügt Eintäge der Zipfile für lokale Datein und Namensliste hinzu
		/// </summary>
		/// <param name="DataLocation"></param>
		/// <param name="TempZip"></param>
		/// <param name="TempElements"></param>
		private void AddEntries(string DataLocation, ref C1ZipFile TempZip, List<BackupElement> TempElements)
		{
			// Element.Type must be exactly "Folder" or "File" (case-sensitive). Any other value,
			// and any name that does not exist on disk, is skipped with no log entry.
			if (TempElements.Count > 0)
			{
				// Zu sichernde Elemente in Zipfile einschreiben
				foreach (BackupElement Element in TempElements)
				{
					// Folder
					switch (Element.Type)
					{
						case "Folder":
							{
								string CurrentFolder = CombineIgnoreCase(DataLocation, Element.Name);
								if (Directory.Exists(CurrentFolder))
									AddEntriesRecursive(ref TempZip, CurrentFolder, 0);
								break;
							}
						// Dateiname
						case "File":
							{
								string CurrentFile = CombineIgnoreCase(DataLocation, Element.Name);
								if (File.Exists(CurrentFile))
								{
									bool FilesAddOK = true;
									// This flag is local to each file, so every failing top-level
									// file writes its own log entry. Inside a folder,
									// AddEntriesRecursive shares one flag per folder level, so
									// only the first failure at that level is logged.
									AddFile(CurrentFile, 0, ref TempZip, ref FilesAddOK);
								}
								break;
							}
					}
				}
			}
		}
		/// <summary>
		/// Fügt Eintäge der Zipfile für lokale Datein und Namensliste hinzu
		/// </summary>
		/// <param name="TempZip"></param>
		/// <param name="CurFolder"></param>
		/// <param name="PathLevel"></param>
		private void AddEntriesRecursive(ref C1ZipFile TempZip, string CurFolder, int PathLevel)
		{
			// PathLevel tells C1Zip how many trailing path parts to keep in the entry name. The
			// folder is added at the caller's level, and its contents go one level deeper, so the
			// relative structure survives in the archive.
			bool FilesAddOK = true;
		
			try
			{
				//  Ordner in Zip auf gleicher Ebene anlegen
				TempZip.Entries.Add(CurFolder, PathLevel);
				PathLevel++;

				//  Dateien auf diese Ebene legen
				string[] Files = Directory.GetFiles(CurFolder);
				foreach (string file in Files)
					AddFile(file, PathLevel, ref TempZip, ref FilesAddOK);

				//  Unterverzeichnisse auf der nächsten Ebene
				string[] dirs = Directory.GetDirectories(CurFolder);
				foreach (string dir in dirs)
					AddEntriesRecursive(ref TempZip, dir, PathLevel);
			}
			catch (Exception ex)
			{
				// An error while reading a folder is logged and that subtree is dropped. The
				// backup still counts as successful to CreateZip.
				PublicCode.WriteErrorLog(ex.Message, ModulName, "AddEntriesRec");
			}
		}

		/// <summary>
		/// Fügt Datei an gewünschter Pafad-Ebene ein
		/// </summary>
		/// <param name="file"></param>
		/// <param name="pathLevel"></param>
		/// <param name="TempZip"></param>
		/// <param name="FilesAddOK"></param>
		private void AddFile(string file, int pathLevel, ref C1ZipFile TempZip, ref bool FilesAddOK)
		{
			try
			{
				TempZip.Entries.Add(file, pathLevel);
			}
			catch (Exception ex)
			{
				// Logs only the first failure for this flag instance. Later failures sharing the
				// flag are swallowed silently.
				if (FilesAddOK)
				{
					FilesAddOK = false;
					PublicCode.WriteErrorLog((ex.Message + "; Datei: " + file), ModulName, "AddFile");
				}
			}
		}

		/// <summary>
		/// Progressbar-Routine
		/// </summary>
		private void ZipProgress(object sender, ZipProgressEventArgs e)
		{
			// Runs on the UI thread while the archive is written, so the form keeps repainting.
			// Re-entrant UI events can fire during the backup.
			System.Windows.Forms.Application.DoEvents();
		}

		/// <summary>
		/// Löscht temporäre Backupdatein
		/// </summary>
		/// <param name="Path">Pfad mit Dateiname _Lokal.zip und _Netzwerk.zip</param>
		/// <returns></returns>
		private bool DeleteTempBackupFiles(string Path)
		{
			bool bResult = true;

			try
			{
				// Deletes both possible inner files even if only the local one was created. A
				// missing file is ignored through the Exists check.
				string[] DelPath = { BuildLocalName(Path), BuildNetworkName(Path) };

				foreach (string delfile in DelPath)
				{
					FileInfo FI = new FileInfo(delfile);

					if (FI.Exists)
						FI.Delete();
				}
			}
			catch (Exception ex)
			{
				bResult = false;
				PublicCode.WriteErrorLog(ex.Message, ModulName, "DeleteTempFiles");
			}

			return bResult;
		}
		#endregion

		#region RECOVERY
		/// <summary>
		/// Prüft auf 2 enthaltene Zip-Dateien und gibt die Anzahl zurück
		/// </summary>
		/// <param name="Path">Pfad der Zip-Datei</param>
		/// <returns>Anzahl der Zip-Dateien innerhalb der Zip-Datei</returns>
		public int CheckInternalZips(string Path)
		{
			// Each entry is counted once per matching suffix. A complete backup gives 2, a
			// local-only backup gives 1, and an unreadable file gives 0.
			int Count = 0;

			try
			{
				C1ZipFile TempZip = new C1ZipFile();
				TempZip.Open(Path);

				for (int i = 0; i < TempZip.Entries.Count; i++)
				{
					// Lokal
					if (TempZip.Entries[i].FileName.EndsWith("_Lokal.zip"))
						Count++;

					// Netzwerk
					if (TempZip.Entries[i].FileName.EndsWith("_Netzwerk.zip"))
						Count++;
				}
			}
			catch (Exception ex)
			{
				PublicCode.WriteErrorLog(ex.Message, ModulName, "CheckInternalZips");
				return 0;
			}

			return Count;
		}

		/// <summary>
		/// Entpackt die Daten - Ziel- und Speicherort bekannt. Tritt ein Fehler beim Extrahieren auf (z.B. Datei kann nicht entpackt werden)
		/// wird der weitere Recoveryvorgang gestoppt - alte Daten bleiben unangetastet.
		/// </summary>
		/// <param name="BackData">Daten-Recoverystruktur: gibt an, mit welchen Dateien welche Ordner/Datein entpackt werden</param>
		/// <returns>Flag für Erfolg oder nicht - unbedingt vorher Path auf Existenz prüfen</returns>
		public bool RecoverZip(BackupData BackData)
		{
			string Lokal = "Lokal";
			string Netzwerk = "Netzwerk";
			// The local step runs first. A local failure still lets the network step run, but its
			// result is discarded, so false always wins. _ErrorString holds only the message of
			// the last step that set it.
			bool bResult = true;
			_ErrorString = "";

			// Lokales Recovery
			if (BackData.LocalElement != null)
			{
				bResult = UnzipEntries(BackData.ZIPFileName, BackData.LocalDestinationPath, BackData.LocalElement, Lokal);
			}
			// Netzwerk - Recovery: Ergebnis nur übernehmen, wenn Lokales ok
			if (BackData.NetworkElement != null)
			{
				if (bResult)
					bResult = UnzipEntries(BackData.ZIPFileName, BackData.NetworkDestinationPath, BackData.NetworkElement, Netzwerk);
				else
					UnzipEntries(BackData.ZIPFileName, BackData.NetworkDestinationPath, BackData.NetworkElement, Netzwerk);
			}

			return bResult;
		}

		/// <summary>
		/// Entpackt die benötigten Dateien innerhalb der Backupdatei - setzt ein erfolgreichen Backup voraus
		/// </summary>
		/// <param name="ZipRecoveryPath">Tatsächlich verwendete Recoverydatei</param>
		/// <param name="DestinationPath">Zielpfad für Extraktion</param>
		/// <param name="TempElements">Liste mit zu entpackenden Datein</param>
		/// <param name="Extension">"Lokal" oder "Netzwerk" für Unterscheidung des Zugriffs im BackupVerzeichnis</param>
		/// <returns>Flag für Erfolg oder nicht - unbedingt vorher Path auf Existenz prüfen</returns>
		public bool UnzipEntries(string ZipRecoveryPath, string DestinationPath, List<BackupElement> TempElements, string Extension)
		{
			bool bResult = true;
			StringBuilder SB = new StringBuilder();

			// Temporäre Recovery-Dateien / Verzeichnisse in Programmverzeichnis verbringen
			string LocalPath = Path.Combine((System.Windows.Forms.Application.StartupPath + "\\KingBackup"), "Temp");

			try
			{
				C1ZipFile TempZip = new C1ZipFile();
				TempZip.OverwriteReadOnly = true;
				TempZip.Progress += new ZipProgressEventHandler(ExtractProgress);

				TempZip.Open(ZipRecoveryPath);

				// Sicherstellen, dass ein lokales Verzeichnis existiert
				if (!Directory.Exists(LocalPath))
					Directory.CreateDirectory(LocalPath);

				// Entpacken der internen Datei _Lokal.Zip
				string tExtractedPath = null;
				for (int i = 0; i < TempZip.Entries.Count; i++)
				{
					// Matches by suffix, so "_Lokal.zip" or "_Netzwerk.zip" is extracted from the
					// outer archive, and only that one.
					if (TempZip.Entries[i].FileName.EndsWith("_" + Extension + ".zip"))
					{
						string tZipResultPath = TempZip.Entries[i].FileName;
						tExtractedPath = CombineWithinFolder(LocalPath, tZipResultPath);
						TempZip.Entries.Extract(tZipResultPath, tExtractedPath);
					}
				}
				TempZip.Close();

				// Internen Dateinamen erzeugen
				string tZipSourcePath = Path.GetFileName(ZipRecoveryPath);
				tZipSourcePath = tZipSourcePath.Substring(0, tZipSourcePath.Length - 4) + "_" + Extension + ".zip";

				tZipSourcePath = Path.Combine(LocalPath, tZipSourcePath);
				if (tExtractedPath != null)
					tZipSourcePath = tExtractedPath;

				// Entpacken des Doppelzips
				TempZip.Open(tZipSourcePath);

				List<string> TempList = new List<string>();		// Dateien
				List<string> TempDir = new List<string>();		// Verzeichnisse
				string Output = "";

				// Extractionprozess mit Liste der tatsächlich gebrauchten Dateien/Verzeichnissen
				for (int i = 0; i < TempElements.Count; i++)
				{
					int j = 0;
					while (j < TempZip.Entries.Count)
					{
						// Entry names are matched case-insensitively by prefix, so the element
						// "Belege" also takes "Belege2\...". Every matching entry, at any depth,
						// is handled here.
						if (TempZip.Entries[j].FileName.ToLower().StartsWith(TempElements[i].Name.ToLower()))
						{
							// Verzeichnis- oder Dateiname (Achtung: ListenName wird immer mit angehangen - Pfadnamen mit EINER Ebene, die dem
							// Namen der Datei entspricht, wird hier z.B. zum Verzeichnisnamen
							if ((TempZip.Entries[j].Attributes == FileAttributes.Directory ||
								TempZip.Entries[j].FileName.ToLower() == TempElements[i].Name.ToLower()) &&
								!TempElements[i].Name.ToLower().Contains(".mdb"))
							{
								string _sTempPath = CombineWithinFolder(LocalPath, TempZip.Entries[j].FileName);
								// The return value is ignored. The call is kept only so that an
								// entry resolving outside DestinationPath throws before anything
								// is staged.
								CombineWithinFolder(DestinationPath, TempZip.Entries[j].FileName);

								if (!Directory.Exists(_sTempPath))
									Directory.CreateDirectory(_sTempPath);

								TempDir.Add(TempZip.Entries[j].FileName);

								// j advances only in this branch and the no-match branch. In the
								// file branch, Remove shrinks the collection, so the same index
								// already points at the next entry.
								j++;					// ohne Speicherung von evtl. Datei		
							}
							else
							{
								Output = TempZip.Entries[j].FileName;

								// Extrahieren und Löschen
								try
								{
									// Checks the final destination before extracting, so an entry
									// that would escape DestinationPath throws and is recorded as
									// an unzip error.
									CombineWithinFolder(DestinationPath, TempZip.Entries[j].FileName);
									TempZip.Entries.Extract(TempZip.Entries[j].FileName, CombineWithinFolder(LocalPath, TempZip.Entries[j].FileName));
									TempList.Add(TempZip.Entries[j].FileName);
									Output += " --> Unzip OK";
								}
								catch (Exception ex)
								{
									bResult = false;
									Output += " --> Unzip ERROR (" + ex.Message + ")";
								}

								// Removes the entry even when extraction failed, so the while loop
								// cannot revisit it. This also changes the inner archive in the
								// staging folder, which is deleted afterwards.
								TempZip.Entries.Remove(TempZip.Entries[j].FileName);

								SB.AppendLine(Output);
							}
						}
						else
						{
							j++;
						}
					}
				}

				TempZip.Close();
				System.Diagnostics.Debug.Write(SB);

				// Ziel-Verzeichnis erstellen
				if (bResult)
				{
					// Verzeichnisse erstellen
					for (int i = 0; i < TempDir.Count; i++)
					{
						string _sTempDestination = CombineWithinFolder(DestinationPath, TempDir[i]);

						if (!Directory.Exists(_sTempDestination))
							Directory.CreateDirectory(_sTempDestination);
					}

					// Dateien Recovern
					for (int j = 0; j < TempList.Count; j++)
					{
						string _sTempSource = CombineWithinFolder(LocalPath, TempList[j]);
						string _sTempDest = CombineWithinFolder(DestinationPath, TempList[j]);

						// Overwrites existing destination files. Files in the destination that are
						// absent from the backup are kept.
						File.Copy(_sTempSource, _sTempDest, true);
					}
				}
				else
					_ErrorString = "Beim Wiederherstellen konnten eine oder mehrerer Dateien nicht entpackt werden.";
			}
			catch (Exception ex)
			{
				PublicCode.WriteErrorLog(ex.Message, ModulName, "UnzipEntries");
				_ErrorString = ex.Message;
				bResult = false;
			}

			// Temporäre Datein und Verzeichnisse in gewähltem Recoverypfad löschen
			DeleteTempRecoveryFiles(LocalPath);

			return bResult;
		}

		/// <summary>
		/// Verbindet Verzeichnis und Eintragsnamen und stellt sicher, dass das Ergebnis innerhalb des Verzeichnisses liegt
		/// </summary>
		/// <param name="BasePath">Basisverzeichnis</param>
		/// <param name="EntryName">Name des Zip-Eintrags</param>
		/// <returns>Verbundener Pfad</returns>
		private static string CombineWithinFolder(string BasePath, string EntryName)
		{
			// An empty BasePath is treated as the current directory. The returned path stays
			// relative to the caller's BasePath; only the containment check uses full paths.
			string baseFull = Path.GetFullPath(string.IsNullOrEmpty(BasePath) ? "." : BasePath);
			string combined = Path.Combine(BasePath ?? "", EntryName);
			string full = Path.GetFullPath(Path.Combine(baseFull, EntryName));
			string prefix = baseFull.EndsWith(Path.DirectorySeparatorChar.ToString()) ? baseFull : baseFull + Path.DirectorySeparatorChar;

			// Entry names containing "..", or rooted names, that resolve outside the base throw
			// here. A name equal to the base itself is allowed. The check ignores case, matching
			// Windows paths.
			if (!full.StartsWith(prefix, StringComparison.OrdinalIgnoreCase) &&
				!string.Equals(full.TrimEnd(Path.DirectorySeparatorChar), baseFull.TrimEnd(Path.DirectorySeparatorChar), StringComparison.OrdinalIgnoreCase))
				throw new IOException("Eintrag liegt außerhalb des Zielverzeichnisses: " + EntryName);

			return combined;
		}

		/// <summary>
		/// Verbindet Verzeichnis und Namen ohne Rücksicht auf Groß-/Kleinschreibung wie unter Windows: "briefe" findet den Ordner "Briefe"
		/// </summary>
		/// <param name="BasePath">Basisverzeichnis</param>
		/// <param name="Name">Datei- oder Ordnername</param>
		/// <returns>Vorhandener Pfad, sonst einfach verbunden</returns>
		private static string CombineIgnoreCase(string BasePath, string Name)
		{
			if (Directory.Exists(BasePath))
				foreach (string Entry in Directory.GetFileSystemEntries(BasePath))
					if (string.Equals(Path.GetFileName(Entry), Name, StringComparison.OrdinalIgnoreCase))
						return Entry;
			return Path.Combine(BasePath, Name);
		}

		/// <summary>
		/// Alle Dateien im Backupverzeichnis löschen
		/// </summary>
		/// <param name="DeletionPath">Löschpfad</param>
		private void DeleteTempRecoveryFiles(string DeletionPath)
		{
			try
			{
				// Dateien
				string[] Files = Directory.GetFiles(DeletionPath);
				foreach (string file in Files)
					File.Delete(file);

				// Unterverzeichnisse: 
				string[] _sTempDirs = Directory.GetDirectories(DeletionPath);
				foreach (string _sTempDir in _sTempDirs)
					Directory.Delete(_sTempDir, true);
			}
			catch (Exception ex)
			{
				PublicCode.WriteErrorLog(ex.Message, ModulName, "DeleteTempRecoveryFiles");
			}
		}

		/// <summary>
		/// Progressbar Routine
		/// </summary>
		/// <param name="sender">Eventhandler</param>
		/// <param name="e">Eventinfo</param>
		private void ExtractProgress(object sender, ZipProgressEventArgs e)
		{
			System.Windows.Forms.Application.DoEvents();
		}

		/// <summary>
		/// Löschen der temporären Datei
		/// </summary>
		/// <param name="Success">Erfolg des Recoverings - wenn Erfolg flag DB löschen, sonst: Recover DB als Orginal</param>
		/// <param name="Database">Datenbank TEMP - Endung ist "+_temp"</param>
		public void DeleteTempDb(bool Success, string Database)
		{
			try
			{
				// The temp database name is derived by replacing every ".mdb" in the path, so
				// "D:\a.mdb" becomes "D:\a_temp.mdb". A path without ".mdb" maps to itself, and
				// the copy-back then deletes the real database.
				FileInfo DBTempFileInfo = new FileInfo(Database.Replace(".mdb", "_temp.mdb"));

				// On success the old database is deleted before the temp copy replaces it. If the
				// copy fails after the delete, no database remains at that path. On failure only
				// the temp copy is deleted.
				if (Success)
				{
					FileInfo DBFileInfo = new FileInfo(Database);
					// Altlast löschen
					if (DBFileInfo.Exists)
					{
						// für mögliche ReadOnly - Dateien
						if (DBFileInfo.IsReadOnly)
							DBFileInfo.Attributes = FileAttributes.Normal;

						DBFileInfo.Delete();
					}

					// Neue Datenbank zurückkopieren
					if (DBTempFileInfo.Exists)
						DBTempFileInfo.CopyTo(Database);
				}

				// Temporäre Datenbank löschen
				if (DBTempFileInfo.Exists)
					DBTempFileInfo.Delete();
			}
			catch (Exception ex)
			{
				_ErrorString = ex.Message;
				PublicCode.WriteErrorLog(ex.Message, ModulName, "DeleteTempDb");
			}
		}
		#endregion

		#region OPTIMIZE

		/// <summary>
		/// Threadhandable OptimizeTable - Verkleinert den Filesize des lokalen Access - Verzeichnisses
		/// </summary>
		/// <param name="ThreadData">Übergabe der Parameter: DatenbankSource & DatenbankDestination</param>
		public void Optimize(object ThreadData)
		{
			try
			{
				// Erwartet String - Array(2)
				string[] TempData = (string[])ThreadData;

				JRO.JetEngine JroE = new JRO.JetEngineClass();
				// JRO compacts into a new file; the destination must not already exist.
				JroE.CompactDatabase(TempData[0], TempData[1]);

				_OptSuccess = true;
			}
			catch (Exception ex)
			{
				_ErrorString = ex.Message;
				PublicCode.WriteErrorLog(ex.Message, ModulName, "Optimize");
				_OptSuccess = false;
			}

			// Flag der Threadroutine
			_OptFlag = true;
		}
		#endregion

		#region INI Methods
		/// <summary>
		/// Ausgabe eines InI - Wertes
		/// </summary>
		/// <param name="Section"></param>
		/// <param name="Key"></param>
		/// <param name="IniFile"></param>
		/// <returns></returns>
		public string GetIniValue(string Section, string Key, string IniFile)
		{
			try
			{
				StringBuilder sb = new StringBuilder(255);
				// The buffer size 255 caps values at 254 characters; longer values come back
				// truncated. A missing key yields the empty default.
				GetPrivateProfileString(Section, Key, "", sb, 255, IniFile);

				return sb.ToString().Trim();
			}
			catch
			{
				return "";
			}
		}

		[DllImport("kernel32")]
		public static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);
		[DllImport("kernel32")]
		private static extern int WritePrivateProfileString(string section, string key, string val, string filePath);
		#endregion
		#endregion

		#region DB READ-WRITE METHODS
		/// <summary>
		/// Liest die Default - Sortierung für die Belege
		/// </summary>
		/// <param name="OrderType">Beleg - Art</param>
		/// <returns>Sortierstring</returns>
		public string GetDefaultOrder(string OrderType)
		{
			string ErrorString = "";

			try
			{
				#region DataReading
				// Datenbank - Connection
				LowDA.ConnString = ConnectionString;
				string sError = LowDA.OpenConnection();
				if (sError.Length != 0)
				{
					throw new Exception(sError);
				}

				// Default - Sortierung lesen
				ErrorString = LowDA.ErrorString;
				if (ErrorString == string.Empty)
				{
					// The order type is quoted through CleanString. A missing row returns null,
					// which becomes an empty string.
					string strSQL = string.Format("SELECT [Val] FROM Settings WHERE [Section] = 'Folder' AND [Key] = '{0}'", CleanString(OrderType));

					string FolderOrder = (string)LowDA.GetSingleResult(strSQL);

					ErrorString = LowDA.ErrorString;
					if (ErrorString == string.Empty)
					{
						return FolderOrder ?? "";
					}
					else
						PublicCode.WriteErrorLog(ErrorString, ModulName, "GetDefaultOrder : " + OrderType);
				}
				#endregion
			}
			catch (Exception ex)
			{
				// In Error - Log schreiben
				PublicCode.WriteErrorLog(ex.Message, ModulName, "GetDefaultOrder : " + OrderType);
			}
			finally
			{
				LowDA.CloseConnection();
			}

			return "";
		}

		/// <summary>
		/// Schreibt beim erfolgreichen Speichern des Beleges die Default - Sortierung in die Datenbank
		/// </summary>
		/// <param name="NewValue">Der neue Sortierstring</param>
		/// <param name="OrderType">Die Art des Beleges</param>
		/// <returns>Success - Falg</returns>
		public bool WriteDefaultOrder(string NewValue, string OrderType)
		{
			string ErrorString = "";

			try
			{
				#region DataUpdate
				// Datenbank - Connection
				LowDA.ConnString = ConnectionString;
				string sError = LowDA.OpenConnection();
				if (sError.Length != 0)
				{
					throw new Exception(sError);
				}

				// Default - Sortierung aktuellisieren
				ErrorString = LowDA.ErrorString;
				if (ErrorString == string.Empty)
				{
					// Versuch updaten
					string strSQL = string.Format("UPDATE Settings SET Val = '{0}' WHERE [Section] = 'Folder' AND [Key] = '{1}'", CleanString(NewValue), CleanString(OrderType));

					int IntResult = LowDA.UpdateData(strSQL);

					// Error aus Update
					ErrorString = LowDA.ErrorString;
					if (ErrorString == string.Empty)
					{
						// Settings Value neu anlegen
						if (IntResult == 0)
						{
							// Versuch Insert
							strSQL = string.Format("INSERT INTO Settings ([Val], [Section], [Key]) VALUES ('{0}', 'Folder', '{1}')", CleanString(NewValue), CleanString(OrderType));

							IntResult = LowDA.UpdateData(strSQL);

							ErrorString = LowDA.ErrorString;
							if (IntResult != 0 && ErrorString == string.Empty)
							{
								return true;
							}
							else
								PublicCode.WriteErrorLog(ErrorString, ModulName, "WriteDefaultOrder : " + OrderType);
						}
						else
							return true;
					}
					else
						PublicCode.WriteErrorLog(ErrorString, ModulName, "WriteDefaultOrder : " + OrderType);
				}
				#endregion
			}
			catch (Exception ex)
			{
				// In Error - Log schreiben
				PublicCode.WriteErrorLog(ex.Message, ModulName, "WriteDefaultOrder : " + OrderType);
			}
			finally
			{
				LowDA.CloseConnection();
			}

			return false;
		}
		#endregion

		#region HELPER METHODS
		/// <summary>
		/// Ersetzt ' wegen SQLzugriffs durch ''
		/// </summary>
		/// <param name="Text">Hauptstück</param>
		/// <returns>String</returns>
		private string CleanString(string Text)
		{
			// Null and empty both become ""; each single quote is doubled so the text can sit
			// inside a SQL literal.
			return string.IsNullOrEmpty(Text) ? "" : Text.Replace("'", "''");
		}
		#endregion
	}
}
