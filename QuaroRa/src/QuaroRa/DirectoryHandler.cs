using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;

namespace Ch.QuaroRa
{
    /// <summary>
    /// Hilfsfunktionen für Ordner: anlegen, temporäre Ordner, löschen, kopieren, durchsuchen
    /// </summary>
    public static class DirectoryHandler
    {
        #region Anlegen
        /// <summary>
        /// Legt den Ordner samt fehlender Überordner an, falls er noch nicht existiert
        /// </summary>
        /// <param name="pPath">Pfad des Ordners</param>
        public static void EnsureFolder(string pPath)
        {
            if (string.IsNullOrEmpty(pPath)) return;
            if (!Directory.Exists(pPath))
            {
                Directory.CreateDirectory(pPath);
            }
        }

        /// <summary>
        /// Erstellt einen neuen, leeren Ordner mit eindeutigem Namen im lokalen Temp-Ordner des Benutzers
        /// </summary>
        /// <returns>der neue Ordner</returns>
        public static DirectoryInfo CreateTempFolder()
        {
            string path = Path.Combine(ConfigurationBase.PInstance.PUserLocalTempFolder.FullName, Guid.NewGuid().ToString("N"));
            return Directory.CreateDirectory(path);
        }
        #endregion

        #region Löschen
        /// <summary>
        /// Löscht den Ordner; Fehler werden geloggt
        /// </summary>
        /// <param name="pDir">der Ordner</param>
        /// <param name="pRecursive">true: auch alle Dateien und Unterordner</param>
        /// <returns>true, wenn der Ordner danach nicht mehr existiert</returns>
        public static bool Delete(DirectoryInfo pDir, bool pRecursive)
        {
            if (pDir == null) return true;
            return Delete(pDir.FullName, pRecursive);
        }

        /// <summary>
        /// Löscht den Ordner; Fehler werden geloggt
        /// </summary>
        /// <param name="pPath">Pfad des Ordners</param>
        /// <param name="pRecursive">true: auch alle Dateien und Unterordner</param>
        /// <returns>true, wenn der Ordner danach nicht mehr existiert</returns>
        public static bool Delete(string pPath, bool pRecursive)
        {
            if (string.IsNullOrEmpty(pPath) || !Directory.Exists(pPath)) return true;
            try
            {
                if (pRecursive)
                {
                    // Schreibgeschützte Dateien verhindern sonst das Löschen
                    foreach (FileInfo fi in GetAllFiles(new DirectoryInfo(pPath), "*"))
                    {
                        fi.IsReadOnly = false;
                    }
                }
                Directory.Delete(pPath, pRecursive);
            }
            catch (Exception ex)
            {
                LoggerIG.FatalEx(typeof(DirectoryHandler), ex);
            }
            return !Directory.Exists(pPath);
        }

        /// <summary>
        /// Löscht den Inhalt des Ordners, der Ordner selbst bleibt bestehen
        /// </summary>
        /// <param name="pDir">der Ordner</param>
        /// <param name="pRecursive">true: auch die Unterordner, sonst nur die Dateien</param>
        public static void ClearFolder(DirectoryInfo pDir, bool pRecursive)
        {
            if (pDir == null || !pDir.Exists) return;
            foreach (FileInfo fi in pDir.GetFiles())
            {
                FileHandler.Delete(fi);
            }
            if (pRecursive)
            {
                foreach (DirectoryInfo di in pDir.GetDirectories())
                {
                    Delete(di, true);
                }
            }
        }

        /// <summary>
        /// Löscht alle leeren Unterordner und zuletzt den Ordner selbst, wenn er leer ist
        /// </summary>
        /// <param name="pDir">der Ordner</param>
        public static void DeleteEmptyFolders(DirectoryInfo pDir)
        {
            if (pDir == null || !pDir.Exists) return;
            foreach (DirectoryInfo di in pDir.GetDirectories())
            {
                DeleteEmptyFolders(di);
            }
            try
            {
                if (pDir.GetFileSystemInfos().Length == 0)
                {
                    pDir.Delete();
                }
            }
            catch (Exception ex)
            {
                LoggerIG.FatalEx(typeof(DirectoryHandler), ex);
            }
        }

        /// <summary>
        /// Überschreibt alle Dateien des Ordners mehrmals mit Zufallsdaten und löscht sie danach
        /// </summary>
        /// <param name="pPath">Pfad des Ordners</param>
        /// <param name="pRecursive">true: auch die Unterordner</param>
        /// <param name="pPasses">Anzahl Überschreibungen</param>
        public static void SecureDelete(string pPath, bool pRecursive, int pPasses)
        {
            if (string.IsNullOrEmpty(pPath) || !Directory.Exists(pPath)) return;
            DirectoryInfo dir = new DirectoryInfo(pPath);
            foreach (FileInfo fi in dir.GetFiles("*", pRecursive ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly))
            {
                FileHandler.SecureDelete(fi.FullName, pPasses);
            }
            Delete(dir, pRecursive);
        }
        #endregion

        #region Kopieren und Suchen
        /// <summary>
        /// Kopiert alle Dateien und Unterordner von pFrom nach pTo; bestehende Dateien werden überschrieben
        /// </summary>
        public static void CopyAll(DirectoryInfo pFrom, DirectoryInfo pTo)
        {
            EnsureFolder(pTo.FullName);
            foreach (FileInfo fi in pFrom.GetFiles())
            {
                fi.CopyTo(Path.Combine(pTo.FullName, fi.Name), true);
            }
            foreach (DirectoryInfo di in pFrom.GetDirectories())
            {
                CopyAll(di, new DirectoryInfo(Path.Combine(pTo.FullName, di.Name)));
            }
        }

        /// <summary>
        /// Alle Dateien des Ordners und seiner Unterordner, die dem Muster entsprechen
        /// </summary>
        /// <param name="pDir">der Ordner</param>
        /// <param name="pPattern">Suchmuster, z.B. "*.txt"</param>
        public static List<FileInfo> GetAllFiles(DirectoryInfo pDir, string pPattern)
        {
            List<FileInfo> result = new List<FileInfo>();
            if (pDir == null || !pDir.Exists) return result;
            result.AddRange(pDir.GetFiles(pPattern, SearchOption.AllDirectories));
            return result;
        }

        /// <summary>
        /// Alle Unterordner des Ordners, auf allen Ebenen; ein Ordner, der nicht gelesen werden kann, wird übersprungen
        /// </summary>
        /// <param name="pDir">der Ordner</param>
        /// <param name="pWithSelf">true: der Ordner selbst steht zuoberst in der Liste</param>
        public static List<DirectoryInfo> GetAllDirectories(this DirectoryInfo pDir, bool pWithSelf)
        {
            List<DirectoryInfo> result = new List<DirectoryInfo>();
            if (pWithSelf) result.Add(pDir);
            try
            {
                foreach (DirectoryInfo sub in pDir.GetDirectories())
                {
                    result.AddRange(GetAllDirectories(sub, true));
                }
            }
            catch (UnauthorizedAccessException) { }
            return result;
        }

        /// <summary>
        /// true, wenn pSub gleich pParent ist oder darin liegt
        /// </summary>
        public static bool IsSubFolder(DirectoryInfo pSub, DirectoryInfo pParent)
        {
            string parent = pParent.FullName.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            for (DirectoryInfo dir = pSub; dir != null; dir = dir.Parent)
            {
                if (string.Equals(dir.FullName.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar), parent, StringComparison.OrdinalIgnoreCase))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Die Pfade der Windows-Spezialordner (Desktop, Eigene Dateien, AppData, ...), soweit vorhanden
        /// </summary>
        public static Dictionary<Environment.SpecialFolder, string> GetSpecialFolders()
        {
            Dictionary<Environment.SpecialFolder, string> result = new Dictionary<Environment.SpecialFolder, string>();
            foreach (Environment.SpecialFolder folder in Enum.GetValues(typeof(Environment.SpecialFolder)))
            {
                string path = Environment.GetFolderPath(folder);
                if (!string.IsNullOrEmpty(path))
                {
                    result[folder] = path;
                }
            }
            return result;
        }
        #endregion

        #region Anzeigen
        /// <summary>
        /// Öffnet den Ordner im Explorer
        /// </summary>
        public static void OpenInExplorer(string pPath)
        {
            if (string.IsNullOrEmpty(pPath) || !Directory.Exists(pPath)) return;
            Process.Start("explorer.exe", "\"" + pPath + "\"");
        }
        #endregion
    }
}
