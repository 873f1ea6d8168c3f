/*
 * Resolves file and folder paths under the user's roaming application-data folder, mostly below a
 * product and sub-product folder whose names come from ConfigAppDomain values, with resource
 * strings as the fallback. Several resolvers create missing folder levels on the way. When the
 * target file already exists, a FileExistsAction decides whether to leave it, delete it, or pick a
 * free indexed name such as a1.xml. The XML helpers hand these resolved paths to Serializer, so
 * SerializeXml and DeserializeXml called with the same file name meet at the same file while the
 * configured folder names stay the same. Other helpers test write access in those folders and add
 * or remove entries in Revit's library path collection.
 */
namespace PelveZa.Utilities.AppDomainUtils
{
    using PelveZa.Utilities;
    using PelveZa.Utilities.SerializationUtils;
    using Autodesk.Revit.UI;
    using System;
    using System.Collections.Generic;
    using System.IO;

    /// <summary>
    /// Every member is static and reads the folder settings afresh on each call, so a value changed
    /// through ConfigAppDomain.SetValue affects all later paths.
    /// </summary>
    public class ApplicationData
    {
        /// <summary>
        /// Maps the flag to FileExistsAction.Delete when true and None when false; DeleteOrAddIndex
        /// and AddIndex are reachable only through the enum overload.
        /// </summary>
        public static string GetFileName(string FileName, bool DeleteIfExist)
        {
            return GetFileName(FileName, DeleteIfExist ? FileExistsAction.Delete : FileExistsAction.None);
        }

        /// <summary>
        /// Uses the same flag mapping as GetFileName, but the file goes directly into the product
        /// folder, with no sub-product level.
        /// </summary>
        public static string GetFileNameInToolsFolder(string FileName, bool DeleteIfExist)
        {
            return GetFileNameInToolsFolder(FileName, DeleteIfExist ? FileExistsAction.Delete : FileExistsAction.None);
        }

        /// <summary>
        /// Only builds the path and creates nothing. With no settings stored, it is
        /// ApplicationData\&lt;product resource&gt;\&lt;sub-product resource&gt;.
        /// </summary>
        public static string GetApplicationDataAndToolFolder()
        {
            string folderPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string defaultProductFolder = Properties.Resources.ApplicationData_ProductD14;
            string defaultSubProductFolder = Properties.Resources.ApplicationData_SubProductD14;
            // ConfigAppDomain.GetValue returns the default when the AppDomain holds no value under
            // the key, so the resource strings apply until InitAppDomain or SetValue stores one.
            string productFolder = ConfigAppDomain.GetValue("ApplicationData_ProductD14", defaultProductFolder);
            string subProductFolder = ConfigAppDomain.GetValue("ApplicationData_SubProductD14", defaultSubProductFolder);
            // A value under the _HACK key, when present, wins over both the setting and the
            // resource: with ApplicationData_SubProductD14 set to "X" and the _HACK key set to
            // "Y", the sub-product folder is "Y".
            subProductFolder = ConfigAppDomain.GetValue("ApplicationData_SubProductD14_HACK", subProductFolder);
            string subPath = Path.Combine(productFolder, subProductFolder);
            return Path.Combine(folderPath, subPath);
        }

        /// <summary>
        /// Appends folderName below the product\sub-product folder and, unlike the tool-name
        /// overload, creates it by default when missing.
        /// </summary>
        public static string GetFolderInApplicationDataAndToolFolder(string folderName, bool createIfNotExist = true)
        {
            string applicationDataAndToolFolder = GetApplicationDataAndToolFolder();
            applicationDataAndToolFolder = Path.Combine(applicationDataAndToolFolder, folderName);
            if (createIfNotExist && !InputOutputUtilities.DirectoryExists(applicationDataAndToolFolder))
            {
                InputOutputUtilities.CreateDirectory(applicationDataAndToolFolder);
            }
            return applicationDataAndToolFolder;
        }

        /// <summary>
        /// Uses toolName in place of the configured sub-product folder; nothing is created unless
        /// createIfNotExist is true.
        /// </summary>
        public static string GetApplicationDataAndToolFolder(string toolName, bool createIfNotExist = false)
        {
            string folderPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string defaultProductFolder = Properties.Resources.ApplicationData_ProductD14;
            string productFolder = ConfigAppDomain.GetValue("ApplicationData_ProductD14", defaultProductFolder);
            string subProductFolder = toolName;
            string subPath = Path.Combine(productFolder, subProductFolder);
            string path = Path.Combine(folderPath, subPath);
            if (createIfNotExist && !InputOutputUtilities.DirectoryExists(path))
            {
                InputOutputUtilities.CreateDirectory(path);
            }
            return path;
        }

        /// <summary>
        /// Reads no settings at all. Both folder names come from the caller and are combined under
        /// ApplicationData as given, and nothing is created.
        /// </summary>
        public static string GetApplicationDataAndToolFolder(string t4rName, string toolWithVersionName)
        {
            string folderPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            return Path.Combine(folderPath, t4rName, toolWithVersionName);
        }

        /// <summary>
        /// Returns only the product-level folder, without the sub-product part, and creates
        /// nothing.
        /// </summary>
        public static string GetApplicationData()
        {
            string folderPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string defaultProductFolder = Properties.Resources.ApplicationData_ProductD14;
            string productFolder = ConfigAppDomain.GetValue("ApplicationData_ProductD14", defaultProductFolder);
            return Path.Combine(folderPath, productFolder);
        }

        /// <summary>
        /// Serves as the central resolver behind the serialization helpers. It builds
        /// ApplicationData\product\subproduct\FileName, creates any missing folder levels, then
        /// applies fileExistsAction to an existing file and returns the path to use.
        /// </summary>
        public static string GetFileName(string FileName, FileExistsAction fileExistsAction)
        {
            FileName = StringUtils.PrepareFileName(FileName);
            string folderPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string defaultProductFolder = Properties.Resources.ApplicationData_ProductD14;
            string defaultSubProductFolder = Properties.Resources.ApplicationData_SubProductD14;
            string productFolder = ConfigAppDomain.GetValue("ApplicationData_ProductD14", defaultProductFolder);
            string subProductFolder = ConfigAppDomain.GetValue("ApplicationData_SubProductD14", defaultSubProductFolder);
            subProductFolder = ConfigAppDomain.GetValue("ApplicationData_SubProductD14_HACK", subProductFolder);
            string subPath = Path.Combine(productFolder, subProductFolder);
            // FileName may contain subfolders; splitting the combined path back into name and
            // directory moves them into the folder to create. Example: product "P", sub-product
            // "S" and FileName "cfg\a.xml" give namePart "a.xml" and path "P\S\cfg".
            string relativeFile = Path.Combine(subPath, FileName);
            string namePart = Path.GetFileName(relativeFile);
            string path = Path.GetDirectoryName(relativeFile);
            string fullFolder = Path.Combine(folderPath, path);
            if (!Directory.Exists(fullFolder))
            {
                // Each backslash-separated level is created in turn under ApplicationData, so for
                // "P\S\cfg" the folders P, P\S and P\S\cfg are made if absent. The walk runs only
                // when the deepest folder is missing.
                string[] folderNames = path.Split(new char[] { '\\' });
                string currentFolder = folderPath;
                foreach (string part in folderNames)
                {
                    currentFolder = Path.Combine(currentFolder, part);
                    if (!Directory.Exists(currentFolder))
                    {
                        Directory.CreateDirectory(currentFolder);
                    }
                }
            }
            // With FileExistsAction.None, this path is returned as is even when a file already
            // exists there.
            string filePath = fullFolder + @"\" + namePart;
            if (File.Exists(filePath))
            {
                switch (fileExistsAction)
                {
                    case FileExistsAction.Delete:
                        // The same path is returned after the delete, so the caller can create the
                        // file fresh.
                        InputOutputUtilities.DeleteFile(filePath);
                        break;

                    // Tries to free the original name first. Only when File.Delete throws, for
                    // example because the file is in use, does it fall back to the first free
                    // indexed name.
                    case FileExistsAction.DeleteOrAddIndex:
                        try
                        {
                            File.Delete(filePath);
                        }
                        catch (Exception)
                        {
                            int retryIndex = 1;
                            do
                            {
                                // The index goes between base name and extension: "a.xml" becomes
                                // "a1.xml", then "a2.xml", up to the first free name. Any folder
                                // part of FileName is dropped here because fullFolder already contains it.
                                string indexedName = Path.GetFileNameWithoutExtension(FileName) + retryIndex.ToString() + Path.GetExtension(FileName);
                                filePath = Path.Combine(fullFolder, indexedName);
                                retryIndex++;
                            }
                            while (File.Exists(filePath));
                        }
                        break;

                    // Never returns the existing name: the old file is kept and the first indexed
                    // name not on disk is chosen, so with a.xml and a1.xml present the result is
                    // a2.xml.
                    case FileExistsAction.AddIndex:
                        int index = 1;
                        do
                        {
                            string indexedName = Path.GetFileNameWithoutExtension(FileName) + index.ToString() + Path.GetExtension(FileName);
                            filePath = Path.Combine(fullFolder, indexedName);
                            index++;
                        }
                        while (File.Exists(filePath));
                        break;
                }
            }
            return filePath;
        }

        /// <summary>
        /// Resolves under the local, non-roaming application-data folder instead of the roaming one
        /// used elsewhere, and creates each backslash-separated level of Folder when the full
        /// folder is missing.
        /// </summary>
        public static string GetFileNameInUserLocal(string Folder, string FileName, FileExistsAction fileExistsAction)
        {
            string path = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            string fullFolder = Path.Combine(path, Folder);
            if (!Directory.Exists(fullFolder))
            {
                string[] folderNames = Folder.Split(new char[] { '\\' });
                string currentFolder = path;
                for (int i = 0; i <= (folderNames.Length - 1); i++)
                {
                    currentFolder = currentFolder + @"\" + folderNames[i];
                    if (!Directory.Exists(currentFolder))
                    {
                        Directory.CreateDirectory(currentFolder);
                    }
                }
            }
            string filePath = Path.Combine(fullFolder, FileName);
            // Only Delete has an effect here; DeleteOrAddIndex and AddIndex return the existing
            // path unchanged, just like None.
            if (File.Exists(filePath) && (fileExistsAction == FileExistsAction.Delete))
            {
                InputOutputUtilities.DeleteFile(filePath);
            }
            return filePath;
        }

        /// <summary>
        /// Folder is used as given, with no ApplicationData prefix. The creation walk runs only
        /// when Folder itself is missing, so when Folder exists, any subfolder named in FileName
        /// must already exist.
        /// </summary>
        public static string GetFileNameInFolder(string FileName, string Folder, FileExistsAction fileExistsAction)
        {
            if (!Directory.Exists(Folder))
            {
                // Folder and each subfolder FileName names are created in turn; the last segment
                // is the file itself.
                string[] folderNames = FileName.Split(new char[] { '\\' });
                string path = Folder;
                for (int i = 0; i <= (folderNames.Length - 1); i++)
                {
                    if (!Directory.Exists(path))
                    {
                        Directory.CreateDirectory(path);
                    }
                    // The path grows after the existence check, so creation trails one step
                    // behind. For Folder "D" and FileName "x\y.txt", the folders D and D\x are
                    // created, and D\x\y.txt is never made a folder.
                    path = path + @"\" + folderNames[i];
                }
            }
            // Joins Folder and FileName with a plain backslash, so any subfolder in FileName stays
            // in the returned path.
            string filePath = Folder + @"\" + FileName;
            if (File.Exists(filePath))
            {
                switch (fileExistsAction)
                {
                    case FileExistsAction.Delete:
                        InputOutputUtilities.DeleteFile(filePath);
                        break;

                    case FileExistsAction.DeleteOrAddIndex:
                        try
                        {
                            File.Delete(filePath);
                        }
                        catch (Exception)
                        {
                            int retryIndex = 1;
                            do
                            {
                                string indexedName = Path.GetFileNameWithoutExtension(FileName) + retryIndex.ToString() + Path.GetExtension(FileName);
                                // The indexed name keeps only the file part of FileName: for
                                // "x\y.txt" under D, the retry path is D\y1.txt.
                                filePath = Path.Combine(Folder, indexedName);
                                retryIndex++;
                            }
                            while (File.Exists(filePath));
                        }
                        break;

                    case FileExistsAction.AddIndex:
                        int index = 1;
                        do
                        {
                            string indexedName = Path.GetFileNameWithoutExtension(FileName) + index.ToString() + Path.GetExtension(FileName);
                            filePath = Path.Combine(Folder, indexedName);
                            index++;
                        }
                        while (File.Exists(filePath));
                        break;
                }
            }
            return filePath;
        }

        /// <summary>
        /// Returns the configured product folder name alone, not a path, with the resource string
        /// as fallback.
        /// </summary>
        public static string GetToolNameFolderName()
        {
            string defaultProductFolder = Properties.Resources.ApplicationData_ProductD14;
            return ConfigAppDomain.GetValue("ApplicationData_ProductD14", defaultProductFolder);
        }

        /// <summary>
        /// Creates each backslash-separated level of FolderName below Folder when the full folder
        /// is missing, and returns the combined path.
        /// </summary>
        public static string GetFolderNameInFolder(string FolderName, string Folder, FileExistsAction fileExistsAction)
        {
            string fullFolder = Path.Combine(Folder, FolderName);
            if (!Directory.Exists(fullFolder))
            {
                string[] folderNames = FolderName.Split(new char[] { '\\' });
                string currentFolder = Folder;
                for (int i = 0; i <= (folderNames.Length - 1); i++)
                {
                    currentFolder = currentFolder + @"\" + folderNames[i];
                    if (!Directory.Exists(currentFolder))
                    {
                        Directory.CreateDirectory(currentFolder);
                    }
                }
            }
            return fullFolder;
        }

        /// <summary>
        /// Resolves FileName directly in ApplicationData\product, skipping the sub-product level
        /// that GetFileName adds.
        /// </summary>
        public static string GetFileNameInToolsFolder(string FileName, FileExistsAction fileExistsAction)
        {
            string path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string defaultProductFolder = Properties.Resources.ApplicationData_ProductD14;
            string subPath = ConfigAppDomain.GetValue("ApplicationData_ProductD14", defaultProductFolder);
            string fullFolder = Path.Combine(path, subPath);
            if (!Directory.Exists(fullFolder))
            {
                // The product setting may itself hold several levels separated by backslashes, and
                // each level is created in turn.
                string[] folderNames = subPath.Split(new char[] { '\\' });
                string currentFolder = path;
                for (int i = 0; i <= (folderNames.Length - 1); i++)
                {
                    currentFolder = currentFolder + @"\" + folderNames[i];
                    if (!Directory.Exists(currentFolder))
                    {
                        Directory.CreateDirectory(currentFolder);
                    }
                }
            }
            // Unlike GetFileName, this does not pass FileName through StringUtils.PrepareFileName
            // and does not create its subfolders.
            string filePath = fullFolder + @"\" + FileName;
            if (File.Exists(filePath))
            {
                switch (fileExistsAction)
                {
                    case FileExistsAction.Delete:
                        InputOutputUtilities.DeleteFile(filePath);
                        break;

                    case FileExistsAction.DeleteOrAddIndex:
                        try
                        {
                            File.Delete(filePath);
                        }
                        catch (Exception)
                        {
                            int retryIndex = 1;
                            do
                            {
                                string indexedName = Path.GetFileNameWithoutExtension(FileName) + retryIndex.ToString() + Path.GetExtension(FileName);
                                filePath = Path.Combine(fullFolder, indexedName);
                                retryIndex++;
                            }
                            while (File.Exists(filePath));
                        }
                        break;

                    case FileExistsAction.AddIndex:
                        int index = 1;
                        do
                        {
                            string indexedName = Path.GetFileNameWithoutExtension(FileName) + index.ToString() + Path.GetExtension(FileName);
                            filePath = Path.Combine(fullFolder, indexedName);
                            index++;
                        }
                        while (File.Exists(filePath));
                        break;
                }
            }
            return filePath;
        }

        public static void SerializeXml(object oSerializationObject, string sFileName)
        {
            // Resolving with DeleteIfExist true creates the folders and asks for any previous file
            // to be deleted before the serializer writes.
            string path = GetFileName(sFileName, true);
            Serializer.SerializeXml(oSerializationObject, path);
        }

        /// <summary>
        /// Takes the folder names from the caller instead of ConfigAppDomain, so it pairs with the
        /// four-argument DeserializeXml and GetFilePath, not with the two-argument forms.
        /// </summary>
        public static void SerializeXml(object oSerializationObject, string sFileName, string productFolder, string subProductFolder)
        {
            string subPath = Path.Combine(productFolder, subProductFolder);
            string folderPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string fullFolder = Path.Combine(folderPath, subPath);
            if (!Directory.Exists(fullFolder))
            {
                string[] folderNames = subPath.Split(new char[] { '\\' });
                string currentFolder = folderPath;
                for (int i = 0; i <= (folderNames.Length - 1); i++)
                {
                    currentFolder = currentFolder + @"\" + folderNames[i];
                    if (!Directory.Exists(currentFolder))
                    {
                        Directory.CreateDirectory(currentFolder);
                    }
                }
            }
            // GetFullPath with Delete removes an existing file of that name but creates no
            // folders, which is why the loop above runs first.
            string path = GetFullPath(fullFolder, sFileName, FileExistsAction.Delete);
            Serializer.SerializeXml(oSerializationObject, path);
        }

        public static void DeleteFile(string sFileName)
        {
            // Resolving the name with DeleteIfExist true also creates any missing folders under
            // ApplicationData.
            InputOutputUtilities.DeleteFile(GetFileName(sFileName, true));
        }

        public static object DeserializeXml(Type oSerializationClass, string sFileName)
        {
            // Even a read resolves through GetFileName, which creates the product folders when
            // missing. A missing file yields null rather than an exception.
            string path = GetFileName(sFileName, false);
            if (File.Exists(path))
            {
                return Serializer.DeserializeXml(oSerializationClass, path, false, false);
            }
            return null;
        }

        public static object DeserializeXml(Type oSerializationClass, string sFileName, string productFolder, string subProductFolder)
        {
            string subPath = Path.Combine(productFolder, subProductFolder);
            string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), subPath);
            // GetFullPath with None only builds the path; no folder is created on this read path.
            string fullPath = GetFullPath(path, sFileName, FileExistsAction.None);
            if (File.Exists(fullPath))
            {
                return Serializer.DeserializeXml(oSerializationClass, fullPath, false, false);
            }
            return null;
        }

        public static string GetFilePath(string sFileName, string productFolder, string subProductFolder)
        {
            string subPath = Path.Combine(productFolder, subProductFolder);
            string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), subPath);
            // Gives the same path that the four-argument SerializeXml writes to, given the same
            // folder names.
            return GetFullPath(path, sFileName, FileExistsAction.None);
        }

        /// <summary>
        /// Joins folder and FileName with a backslash and applies the same FileExistsAction rules
        /// as GetFileName, but creates no folders and does not prepare the name.
        /// </summary>
        public static string GetFullPath(string folder, string FileName, FileExistsAction fileExistsAction)
        {
            string path = folder + @"\" + FileName;
            if (File.Exists(path))
            {
                switch (fileExistsAction)
                {
                    case FileExistsAction.Delete:
                        InputOutputUtilities.DeleteFile(path);
                        break;

                    case FileExistsAction.DeleteOrAddIndex:
                        try
                        {
                            File.Delete(path);
                        }
                        catch (Exception)
                        {
                            int retryIndex = 1;
                            do
                            {
                                string indexedName = Path.GetFileNameWithoutExtension(FileName) + retryIndex.ToString() + Path.GetExtension(FileName);
                                path = Path.Combine(folder, indexedName);
                                retryIndex++;
                            }
                            while (File.Exists(path));
                        }
                        break;

                    case FileExistsAction.AddIndex:
                        int index = 1;
                        do
                        {
                            string indexedName = Path.GetFileNameWithoutExtension(FileName) + index.ToString() + Path.GetExtension(FileName);
                            path = Path.Combine(folder, indexedName);
                            index++;
                        }
                        while (File.Exists(path));
                        break;
                }
            }
            return path;
        }

        /// <summary>
        /// Uses the resource folder names directly rather than the ConfigAppDomain values that
        /// GetFileName reads.
        /// </summary>
        public static bool CheckWritePermissionsInApplicationDataFolder()
        {
            string folderPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string subPath = Path.Combine(Properties.Resources.ApplicationData_ProductD14, Properties.Resources.ApplicationData_SubProductD14);
            string fullFolder = Path.Combine(folderPath, subPath);
            string testFile = fullFolder + @"\test_Permissions.txt";
            // When the product\sub-product folder exists, writing, closing and deleting a small
            // file there decides the result. FileMode.Create overwrites a test file left over from
            // an earlier run.
            if (Directory.Exists(fullFolder))
            {
                try
                {
                    using (FileStream stream = new FileStream(testFile, FileMode.Create))
                    {
                        using (TextWriter writer = new StreamWriter(stream))
                        {
                            writer.WriteLine("some text");
                        }
                    }
                    File.Delete(testFile);
                }
                catch (UnauthorizedAccessException)
                {
                    return false;
                }
                catch (Exception)
                {
                    return false;
                }
                return true;
            }
            // When that folder does not exist, the same test runs in the ApplicationData root
            // instead.
            testFile = folderPath + @"\test_Permissions.txt";
            try
            {
                using (FileStream stream = new FileStream(testFile, FileMode.Create))
                {
                    using (TextWriter writer = new StreamWriter(stream))
                    {
                        writer.WriteLine("sometext");
                    }
                }
                File.Delete(testFile);
                return true;
            }
            catch (UnauthorizedAccessException)
            {
                return false;
            }
            catch (Exception)
            {
            }
            // Any failure other than access denial also ends here with false.
            return false;
        }

        /// <summary>
        /// Tests write access by creating and deleting test_Permissions.txt in the given folder;
        /// any exception during that returns false.
        /// </summary>
        public static bool CheckWritePermissionsInApplicationDataFolder(string folder)
        {
            string testFile = folder + @"\test_Permissions.txt";
            if (Directory.Exists(folder))
            {
                try
                {
                    using (FileStream stream = new FileStream(testFile, FileMode.Create))
                    {
                        using (TextWriter writer = new StreamWriter(stream))
                        {
                            writer.WriteLine("some text");
                        }
                    }
                    File.Delete(testFile);
                }
                catch (UnauthorizedAccessException)
                {
                    return false;
                }
                catch (Exception)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Returns null when the file is missing, and with catchExceptions also when reading or
        /// deserializing throws.
        /// </summary>
        public static object DeserializeXml(Type oSerializationClass, string sFileName, bool catchExceptions)
        {
            try
            {
                string path = GetFileName(sFileName, false);
                if (File.Exists(path))
                {
                    return Serializer.DeserializeXml(oSerializationClass, path, false, false);
                }
                return null;
            }
            catch (Exception) when (catchExceptions)
            {
                return null;
            }
        }

        /// <summary>
        /// Reads from an exact path with no folder resolution or creation; useCanDeserializeToCheck
        /// is passed to Serializer as its last argument.
        /// </summary>
        public static object DeserializeXmlFromPath(Type oSerializationClass, string fullPath, bool useCanDeserializeToCheck = false)
        {
            if (File.Exists(fullPath))
            {
                return Serializer.DeserializeXml(oSerializationClass, fullPath, false, useCanDeserializeToCheck);
            }
            return null;
        }

        public static string GetFilePath(string sFileName)
        {
            // Resolves like GetFileName with None: folders are created and an existing file is
            // left alone.
            return GetFileName(sFileName, false);
        }

        public static void RenameFile(string pathOld, string pathNew)
        {
            // Every failure is swallowed, so callers get no signal. Copying before deleting keeps
            // the source whenever the copy throws.
            try
            {
                string fileNameExisting = GetFileName(pathOld, false);
                // The destination is resolved with delete-if-exists because File.Copy without
                // overwrite throws when the target exists.
                string fileNameDestination = GetFileName(pathNew, true);
                File.Copy(fileNameExisting, fileNameDestination);
                File.Delete(fileNameExisting);
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Writes to the exact path given; no folder is created here.
        /// </summary>
        public static void SerializeXmlWithPath(object oSerializationObject, string fullPath)
        {
            Serializer.SerializeXml(oSerializationObject, fullPath);
        }

        /// <summary>
        /// Builds the folder path from the caller's names only; nothing is created and no setting
        /// is read.
        /// </summary>
        public static string GetFolderPath(string productFolder, string subProductFolder)
        {
            string subPath = Path.Combine(productFolder, subProductFolder);
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), subPath);
        }

        public static void DeleteFileByFullPath(string fullPath)
        {
            try
            {
                // Any exception from File.Delete, such as a missing folder or denied access, is
                // swallowed.
                File.Delete(fullPath);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Copia um Arquivo especifico para pasta de configuracoes
        /// isolada.
        /// </summary>
        /// <param name="sourceFullFileName">Nome inclusvico o nome do arquivo</param>
        /// <param name="destinationFileName"></param>
        /// <returns>Caminho do diretorio onde foi copiado</returns>
        public static string CopyFile2IsolatedStorage(string sourceFullFileName, string destinationFileName)
        {
            // Resolved under the configured folder with delete-if-exists so that File.Copy, which
            // does not overwrite, can succeed. The method returns this full file path, or an empty
            // string when the copy fails for any reason.
            string destinationFullFileName = GetFileName(destinationFileName, true);

            try
            {
                System.IO.File.Copy(sourceFullFileName, destinationFullFileName);
                return destinationFullFileName;
            }
            catch { }
            return string.Empty;
        }

        /// <summary>
        /// Set the Library paths in Revit, in the version you are working on.
        /// </summary>
        /// <param name="application"></param>
        /// <param name="displayName"></param>
        /// <param name="libraryPath"></param>
        public static void SetLibraryPaths(UIControlledApplication application, string displayName, string libraryPath)
        {
            // Remove the existing Path .
            RemoveFromLibraryPath(application, displayName);

            // Obter as pastas cadastradas atualmente.
            IDictionary<string, string> currentPaths = application.ControlledApplication.GetLibraryPaths();

            // Path for T4B TOOS.
            displayName = "T4B " + displayName;
            // Keys are matched against the prefixed name, and the search stops at the first match.
            foreach (KeyValuePair<string, string> path in currentPaths)
            {
                if (path.Key.Equals(displayName))
                {
                    // An entry that already holds the same path is left as is, and nothing is
                    // written back to Revit.
                    if (!path.Value.Equals(libraryPath))
                    {
                        // Excluir o path cadastrado atualmente.
                        currentPaths.Remove(path);

                        // Add new Path.
                        currentPaths.Add(displayName, libraryPath);

                        // Definir o path na versão do Revit.
                        application.ControlledApplication.SetLibraryPaths(currentPaths);
                    }
                    // Returning right after the change also stops the foreach from advancing over
                    // a dictionary it has just modified.
                    return; // Sair do metodo apos encontrar o path e alterar.
                }
            }

            // Adicionar o novo path desenvolvido.
            currentPaths.Add(displayName, libraryPath);

            // Definir o path na versão do Revit.
            application.ControlledApplication.SetLibraryPaths(currentPaths);
        }

        public static void RemoveLibraryPath(UIControlledApplication application, string displayName, string libraryPath)
        {
        }

        /// <summary>
        /// Delete the key in the collection of Library Paths in Revit of the version you're working on, 
        /// setting the zero key for this version.
        /// </summary>
        /// <param name="application"></param>
        /// <param name="displayName">Path library key</param>
        public static void RemoveFromLibraryPath(UIControlledApplication application, string displayName)
        {
            // Any failure reading or writing Revit's library paths is swallowed, so the caller
            // gets no signal.
            try
            {
                // Obter as pastas cadastradas atualmente.
                IDictionary<string, string> currentPaths = application.ControlledApplication.GetLibraryPaths();

                // Acertos para remover uma chave existente.
                string pathKey1 = "T4B " + displayName; // Path T4B.
                bool needUpdate = false;

                // Three key forms are removed: the bare display name and that name with the "T4B "
                // and "T4R " prefixes. For display name "Lib", those are "Lib", "T4B Lib" and "T4R
                // Lib".
                if (currentPaths.ContainsKey(displayName))
                {
                    currentPaths.Remove(displayName);
                    needUpdate = true;
                }
                if (currentPaths.ContainsKey(pathKey1))
                {
                    currentPaths.Remove(pathKey1);
                    needUpdate = true;
                }

                pathKey1 = "T4R " + displayName; // Path T4R.
                if (currentPaths.ContainsKey(pathKey1))
                {
                    currentPaths.Remove(pathKey1);
                    needUpdate = true;
                }

                // Definir o path na versão do Revit.
                if (needUpdate)
                {
                    // Revit's paths are written back only when at least one key was removed.
                    application.ControlledApplication.SetLibraryPaths(currentPaths);
                }
            }
            catch { }
        }

        /// <summary>
        /// Chooses what the path resolvers do when the target file already exists.
        /// </summary>
        public enum FileExistsAction
        {
            /// <summary>
            /// Return the existing path untouched.
            /// </summary>
            None,
            /// <summary>
            /// Delete the existing file and return the same path.
            /// </summary>
            Delete,
            /// <summary>
            /// Try to delete the file; if that throws, return the first free indexed name.
            /// </summary>
            DeleteOrAddIndex,
            /// <summary>
            /// Keep the existing file and return the first free indexed name, such as a1.xml, then
            /// a2.xml.
            /// </summary>
            AddIndex
        }
    }
}
