/*
 * Builds and prepares file and folder paths under the user's roaming application data folder. Most
 * of them sit beneath a product folder and a sub product folder, whose names are resource defaults
 * that AppDomain values read through ConfigAppDomain.GetValue can override. Many path methods
 * create missing folders level by level, then apply a FileExistsAction to a file already at the
 * target: keep it, delete it, or pick a free numbered name. The XML helpers resolve a path this
 * way and hand it to Serializer; reading returns null when the file is missing. Write-permission
 * probes, a copy helper and Revit library-path registration sit beside them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Xml.Serialization;
using QuareTor.Utilities.SerializationUtils;
using QuareTor.Utilities.FileUtils;
using Ac.Gui.Controls;
using Ac.Products;
using Autodesk.Revit.UI;
using QuareTor.Utilities.XMLUtils;




namespace QuareTor.Utilities.AppDomainUtils
{
    public class ApplicationData
    {
        #region GetFileName


        /// <summary>
        /// Maps the flag onto FileExistsAction: true deletes a file already at the resolved path,
        /// false keeps it and returns its path unchanged.
        /// </summary>
        public static string GetFileName(
            string FileName,
            bool DeleteIfExist)
        {
            return ApplicationData.GetFileName(FileName, DeleteIfExist ? ApplicationData.FileExistsAction.Delete : ApplicationData.FileExistsAction.None);
        }

        /// <summary>
        /// Same flag mapping as GetFileName, but the file lands directly in the product folder with
        /// no sub product level.
        /// </summary>
        public static string GetFileNameInToolsFolder(
            string FileName,
            bool DeleteIfExist)
        {
            return ApplicationData.GetFileNameInToolsFolder(FileName, DeleteIfExist ? ApplicationData.FileExistsAction.Delete : ApplicationData.FileExistsAction.None);
        }





        /// <summary>
        /// Returns e.g:
        /// C:\Users\&lt;user&gt;\AppData\Roaming\tools4revit\revit
        /// 
        /// </summary>
        public static String GetApplicationDataAndToolFolder()
        {
            // Each level is resolved in turn: first the resource default, then an AppDomain value
            // under the same key name. The sub product gets one more override from
            // ApplicationData_SubProductE52_HACK, which wins whenever it is set.
            string specialFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string product = Properties.Resources.ApplicationData_ProductE52;
            string subProduct = Properties.Resources.ApplicationData_SubProductE52;
            string productFolder = ConfigAppDomain.GetValue("ApplicationData_ProductE52", product);
            string subProductFolder = ConfigAppDomain.GetValue("ApplicationData_SubProductE52", subProduct);
            subProductFolder = ConfigAppDomain.GetValue("ApplicationData_SubProductE52_HACK", subProductFolder);
            string relativeFolder = Path.Combine(productFolder, subProductFolder);
            // Nothing is created here; callers that need the folder on disk go through
            // GetFolderInApplicationDataAndToolFolder or GetFileName.
            return Path.Combine(specialFolder, relativeFolder);
        }

        /// <summary>
        /// Returns e.g.
        /// C:\Users\&lt;user&gt;\AppData\Roaming\tools4revit\revit\bolts
        /// 
        /// </summary>
        public static string GetFolderInApplicationDataAndToolFolder(string folderName, bool createIfNotExist = true)
        {
            // Creation is on by default, so asking for a subfolder makes it exist; pass false to
            // only compute the path.
            string applicationDataAndToolFolder = ApplicationData.GetApplicationDataAndToolFolder();
            applicationDataAndToolFolder = Path.Combine(applicationDataAndToolFolder, folderName);

            if
                (createIfNotExist && !InputOutputUtilities.DirectoryExists(applicationDataAndToolFolder))
            {
                InputOutputUtilities.CreateDirectory(applicationDataAndToolFolder);
            }

            return applicationDataAndToolFolder;
        }

        /// <summary>
        /// The tool name replaces the configured sub product entirely, so neither
        /// ApplicationData_SubProductE52 nor its _HACK override applies here. The folder is made
        /// only when createIfNotExist is true, which is not the default.
        /// </summary>
        public static string GetApplicationDataAndToolFolder(string toolName, bool createIfNotExist = false)
        {

            string specialFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string product = Properties.Resources.ApplicationData_ProductE52;
            string productFolder = ConfigAppDomain.GetValue("ApplicationData_ProductE52", product);
            string subProductFolder = toolName;
            string relativeFolder = Path.Combine(productFolder, subProductFolder);
            string folder = Path.Combine(specialFolder, relativeFolder);
            if (createIfNotExist
                && !InputOutputUtilities.DirectoryExists(folder))
            {
                InputOutputUtilities.CreateDirectory(folder);
            }
            return folder;
        }

        /// <summary>
        /// Joins the two names straight under roaming application data, with no configuration
        /// lookups and no folder creation.
        /// </summary>
        public static string GetApplicationDataAndToolFolder(string t4rName, string toolWithVersionName)
        {
            string specialFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            return Path.Combine(specialFolder, t4rName, toolWithVersionName);
        }





        /// <summary>
        /// Returns e.g:
        /// C:\Users\&lt;user&gt;\AppData\Roaming\tools4revit
        /// </summary>
        public static String GetApplicationData()
        {
            string specialFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string product = Properties.Resources.ApplicationData_ProductE52;
            string productFolder = ConfigAppDomain.GetValue("ApplicationData_ProductE52", product);
            return Path.Combine(specialFolder, productFolder);
        }





        /// <summary>
        /// Return e.g:
        /// C:\Users\&lt;user&gt;\AppData\Roaming\tools4revit\revit\filename.txt
        /// </summary>
        public static string GetFileName(
            string FileName,
            ApplicationData.FileExistsAction fileExistsAction)
        {
            // The name first goes through StringUtils.PrepareFileName; it may still carry
            // subfolders, which are split off below.
            FileName = StringUtils.PrepareFileName(FileName);
            string specialFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string product = Properties.Resources.ApplicationData_ProductE52;
            string subProduct = Properties.Resources.ApplicationData_SubProductE52;
            string productFolder = ConfigAppDomain.GetValue("ApplicationData_ProductE52", product);
            string subProductFolder = ConfigAppDomain.GetValue("ApplicationData_SubProductE52", subProduct);

            // When ConfigAppDomain reports the CLT, OAK or DOCUMENTATION modes, the sub product
            // folder comes from the StaticFolder key. That key falls back to the resource default
            // rather than the configured sub product, and the _HACK key below still overrides
            // either choice.
            if (ConfigAppDomain.IsWoodFramingCltOrSmartDocumentation())
            {
                subProductFolder = ConfigAppDomain.GetValue("ApplicationData_SubProductE52StaticFolder", subProduct);
            }
            subProductFolder = ConfigAppDomain.GetValue("ApplicationData_SubProductE52_HACK", subProductFolder);

            string relativeFolder = Path.Combine(productFolder, subProductFolder);
            // Combining and splitting again moves any folder part of FileName into the directory:
            // with folders P and S and FileName sub\a.xml, relativeFolder becomes P\S\sub and
            // fileName a.xml.
            string relativeFile = Path.Combine(relativeFolder, FileName);
            string fileName = Path.GetFileName(relativeFile);
            relativeFolder = Path.GetDirectoryName(relativeFile);
            string path = Path.Combine(specialFolder, relativeFolder);
            // Creates each backslash-separated level beneath the special folder in order, so
            // several missing levels are all made before the file path is used.
            if (!Directory.Exists(path))
            {
                string[] folderParts = relativeFolder.Split('\\');
                string currentFolder = specialFolder;
                for (int index = 0; index <= folderParts.Length - 1; ++index)
                {
                    currentFolder = Path.Combine(currentFolder, folderParts[index]);
                    if (!Directory.Exists(currentFolder))
                        Directory.CreateDirectory(currentFolder);
                }
            }
            string filePath = path + "\\" + fileName;
            // The FileExistsAction is applied only when a file is already there; with None, or
            // with no file, the plain path is returned.
            if (File.Exists(filePath))
            {
                switch (fileExistsAction)
                {
                    case ApplicationData.FileExistsAction.AddIndex:
                        // Appends 1, 2, ... before the extension until a name is free: if a.xml
                        // and a1.xml exist, the result is a2.xml. The existing files are left
                        // alone.
                        int addIndex = 1;
                        do
                        {
                            string indexedName = Path.GetFileNameWithoutExtension(FileName) + addIndex.ToString() + Path.GetExtension(FileName);
                            filePath = Path.Combine(path, indexedName);
                            ++addIndex;
                        }
                        while (File.Exists(filePath));
                        break;
                    case ApplicationData.FileExistsAction.Delete:
                        InputOutputUtilities.DeleteFile(filePath);
                        break;
                    // Tries to delete the old file; if deletion throws for any reason, it falls
                    // back to the same numbered search as AddIndex instead of failing.
                    case ApplicationData.FileExistsAction.DeleteOrAddIndex:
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
                                filePath = Path.Combine(path, indexedName);
                                ++retryIndex;
                            }
                            while (File.Exists(filePath));
                        }
                        break;
                }
            }
            return filePath;
        }

        /// <summary>
        /// Same layout under the local, non-roaming application data folder; Folder may hold
        /// several backslash-separated levels, each created in turn. Only Delete is acted on, and
        /// any other action returns the path of an existing file as it is.
        /// </summary>
        public static string GetFileNameInUserLocal(
           string Folder,
           string FileName,
           ApplicationData.FileExistsAction fileExistsAction)
        {
            string specialFolder = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);

            string path = Path.Combine(specialFolder, Folder);
            if (!Directory.Exists(path))
            {
                string[] folderParts = Folder.Split('\\');
                string currentFolder = specialFolder;
                for (int index = 0; index <= folderParts.Length - 1; ++index)
                {
                    currentFolder = currentFolder + "\\" + folderParts[index];
                    if (!Directory.Exists(currentFolder))
                        Directory.CreateDirectory(currentFolder);
                }
            }
            string filePath = Path.Combine(path, FileName);
            if (File.Exists(filePath) && fileExistsAction == ApplicationData.FileExistsAction.Delete)
                InputOutputUtilities.DeleteFile(filePath);
            
            return filePath;
        }

        /// <summary>
        /// Folder is used as given and created in one call when it is non-empty and missing. The
        /// existing-file handling then matches GetFileName, with numbered names placed in Folder.
        /// </summary>
        public static string GetFileNameInFolder(
            string FileName,
            string Folder,
            ApplicationData.FileExistsAction fileExistsAction)
        {
            string path = Folder;
            if (!string.IsNullOrEmpty(path) && !Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            string filePath = path + "\\" + FileName;
            if (File.Exists(filePath))
            {
                switch (fileExistsAction)
                {
                    case ApplicationData.FileExistsAction.AddIndex:
                        int addIndex = 1;
                        do
                        {
                            string indexedName = Path.GetFileNameWithoutExtension(FileName) + addIndex.ToString() + Path.GetExtension(FileName);
                            filePath = Path.Combine(path, indexedName);
                            ++addIndex;
                        }
                        while (File.Exists(filePath));
                        break;
                    case ApplicationData.FileExistsAction.Delete:
                        InputOutputUtilities.DeleteFile(filePath);
                        break;
                    case ApplicationData.FileExistsAction.DeleteOrAddIndex:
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
                                filePath = Path.Combine(path, indexedName);
                                ++retryIndex;
                            }
                            while (File.Exists(filePath));
                        }
                        break;
                }
            }
            return filePath;
        }

        /// <summary>
        /// Returns only the product folder name, the configured value first and the resource
        /// default second, with no path around it.
        /// </summary>
        public static string GetToolNameFolderName()
        {
            string product = Properties.Resources.ApplicationData_ProductE52;
            return ConfigAppDomain.GetValue("ApplicationData_ProductE52", product);
        }


        #endregion

        /// <summary>
        /// Ensures Folder\FolderName exists, creating each level of a nested FolderName in turn,
        /// and returns that combined path.
        /// </summary>
        public static string GetFolderNameInFolder(string FolderName, string Folder, ApplicationData.FileExistsAction fileExistsAction)
        {
            string path = Path.Combine(Folder, FolderName);
            if (!Directory.Exists(path))
            {
                string[] folderNameArray = FolderName.Split('\\');
                string currentFolder = Folder;
                for (int index = 0; index <= folderNameArray.Length - 1; ++index)
                {
                    currentFolder = currentFolder + "\\" + folderNameArray[index];
                    if (!Directory.Exists(currentFolder))
                        Directory.CreateDirectory(currentFolder);
                }
            }
            return path;
        }


        /// <summary>
        /// Resolves FileName directly in the product folder and creates that folder if needed.
        /// Existing-file handling matches GetFileName, but the name is used as given, without
        /// PrepareFileName.
        /// </summary>
        public static string GetFileNameInToolsFolder(
            string FileName,
            ApplicationData.FileExistsAction fileExistsAction)
        {
            string specialFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string product = Properties.Resources.ApplicationData_ProductE52;
            string productFolder = ConfigAppDomain.GetValue("ApplicationData_ProductE52", product);
            string toolsFolder = Path.Combine(specialFolder, productFolder);
            if (!Directory.Exists(toolsFolder))
            {
                string[] folderParts = productFolder.Split('\\');
                string currentFolder = specialFolder;
                for (int index = 0; index <= folderParts.Length - 1; ++index)
                {
                    currentFolder = currentFolder + "\\" + folderParts[index];
                    if (!Directory.Exists(currentFolder))
                        Directory.CreateDirectory(currentFolder);
                }
            }
            string filePath = toolsFolder + "\\" + FileName;
            if (File.Exists(filePath))
            {
                switch (fileExistsAction)
                {
                    case ApplicationData.FileExistsAction.AddIndex:
                        int addIndex = 1;
                        do
                        {
                            string fileName = Path.GetFileNameWithoutExtension(FileName) + addIndex.ToString() + Path.GetExtension(FileName);
                            filePath = Path.Combine(toolsFolder, fileName);
                            ++addIndex;
                        }
                        while (File.Exists(filePath));
                        break;
                    case ApplicationData.FileExistsAction.Delete:
                        InputOutputUtilities.DeleteFile(filePath);
                        break;
                    case ApplicationData.FileExistsAction.DeleteOrAddIndex:
                        try
                        {
                            File.Delete(filePath);
                        }
                        catch (Exception)
                        {
                            int retryIndex = 1;
                            do
                            {
                                string fileName = Path.GetFileNameWithoutExtension(FileName) + retryIndex.ToString() + Path.GetExtension(FileName);
                                filePath = Path.Combine(toolsFolder, fileName);
                                ++retryIndex;
                            }
                            while (File.Exists(filePath));
                        }
                        break;
                }
            }
            return filePath;
        }


        #region Serializer


        /// <summary>
        /// Any earlier file of that name is deleted through GetFileName before Serializer writes
        /// the new one.
        /// </summary>
        public static void SerializeXml(
            object oSerializationObject, 
            string sFileName)
        {
            string fileName = ApplicationData.GetFileName(sFileName, true);
            Serializer.SerializeXml(oSerializationObject, fileName);
        }


        
        /// <summary>
        /// Returns e.g:
        /// C:\Users\&lt;user&gt;\AppData\Roaming\tools4revit\combinations\combinations.xml 
        /// </summary>
        public static void SerializeXml(
            object oSerializationObject,
            string sFileName,
            string productFolder,
            string subProductFolder)
        {

            // The folders come from the arguments rather than configuration. Each missing level is
            // created, and GetFullPath deletes an existing file before the write.
            string relativeFolder = Path.Combine(productFolder, subProductFolder);
            string specialFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string folder = Path.Combine(specialFolder, relativeFolder);
            if (!Directory.Exists(folder))
            {
                string[] folderParts = relativeFolder.Split('\\');
                string currentFolder = specialFolder;
                for (int index = 0; index <= folderParts.Length - 1; ++index)
                {
                    currentFolder = currentFolder + "\\" + folderParts[index];
                    if (!Directory.Exists(currentFolder))
                        Directory.CreateDirectory(currentFolder);
                }
            }
            string fileName = GetFullPath(folder, sFileName, ApplicationData.FileExistsAction.Delete);            
            Serializer.SerializeXml(oSerializationObject, fileName);
        }

        /// <summary>
        /// The name resolves under the product and sub product folders exactly as in SerializeXml,
        /// so the same short name addresses the same file.
        /// </summary>
        public static void DeleteFile(string sFileName)
        {
            string fileName = ApplicationData.GetFileName(sFileName, true);
            InputOutputUtilities.DeleteFile(fileName);
        }

        /// <summary>
        /// Resolving with false keeps any existing file but still creates missing folders; a
        /// missing file gives null without calling Serializer.
        /// </summary>
        public static object DeserializeXml(System.Type oSerializationClass, string sFileName)
        {
            string fileName = ApplicationData.GetFileName(sFileName, false);
            return File.Exists(fileName) ? Serializer.DeserializeXml(oSerializationClass, fileName, false) : null;
        }

        /// <summary>
        /// Returns e.g:
        /// C:\Users\&lt;user&gt;\AppData\Roaming\tools4revit\{productFolder}combinations\combinations.xml
        /// </summary>
        public static object DeserializeXml(
            System.Type oSerializationClass, 
            string sFileName, 
            string productFolder, 
            string subProductFolder)
        {

            // Unlike the matching SerializeXml overload, this builds the path without creating
            // folders, so a missing folder just means a missing file and a null result.
            string relativeFolder = Path.Combine(productFolder, subProductFolder);
            string specialFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string folder = Path.Combine(specialFolder, relativeFolder);
            
            var fullPath = GetFullPath(folder, sFileName, ApplicationData.FileExistsAction.None);
            return File.Exists(fullPath) ? Serializer.DeserializeXml(oSerializationClass, fullPath, false) : null;
        }


        /// <summary>
        /// Computes the same path the four-argument SerializeXml and DeserializeXml use, without
        /// touching the disk beyond the existence check in GetFullPath.
        /// </summary>
        public static string GetFilePath(string sFileName, string productFolder, string subProductFolder)
        {
            string relativeFolder = Path.Combine(productFolder, subProductFolder);
            string specialFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string folder = Path.Combine(specialFolder, relativeFolder);

            return GetFullPath(folder, sFileName, ApplicationData.FileExistsAction.None);
        }


        /// <summary>
        /// Joins folder and name with a backslash and does not create folder. Existing-file
        /// handling is the same as in GetFileName, with numbered names placed in folder.
        /// </summary>
        public static string GetFullPath(
            string folder,
            string FileName,
            ApplicationData.FileExistsAction fileExistsAction)
        {
            string filePath = folder + "\\" + FileName;
            if (File.Exists(filePath))
            {
                switch (fileExistsAction)
                {
                    case ApplicationData.FileExistsAction.AddIndex:
                        int addIndex = 1;
                        do
                        {
                            string indexedName = Path.GetFileNameWithoutExtension(FileName) + addIndex.ToString() + Path.GetExtension(FileName);
                            filePath = Path.Combine(folder, indexedName);
                            ++addIndex;
                        }
                        while (File.Exists(filePath));
                        break;
                    case ApplicationData.FileExistsAction.Delete:
                        InputOutputUtilities.DeleteFile(filePath);
                        break;
                    case ApplicationData.FileExistsAction.DeleteOrAddIndex:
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
                                filePath = Path.Combine(folder, indexedName);
                                ++retryIndex;
                            }
                            while (File.Exists(filePath));
                        }
                        break;
                }
            }
            return filePath;
        }


        #endregion

        /// <summary>
        /// Probes by writing and then deleting a small file: in the resource-named tool folder when
        /// it exists, otherwise in the roaming application data root. Any exception, access denied
        /// or otherwise, yields false. The folder names here are the resource defaults, not the
        /// AppDomain overrides used by the path methods.
        /// </summary>
        public static bool CheckWritePermissionsInApplicationDataFolder()
        {
            string specialFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string relativeFolder = Path.Combine(Properties.Resources.ApplicationData_ProductE52, Properties.Resources.ApplicationData_SubProductE52);
            string toolFolder = Path.Combine(specialFolder, relativeFolder);
            string path = toolFolder + "\\test_Permissions.txt";
            if (Directory.Exists(toolFolder))
            {
                try
                {
                    using (FileStream fileStream = new FileStream(path, FileMode.Create))
                    {
                        using (TextWriter textWriter = new StreamWriter(fileStream))
                            textWriter.WriteLine("some text");
                    }
                    File.Delete(path);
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
            else
            {
                path = specialFolder + "\\test_Permissions.txt";
                try
                {
                    using (FileStream fileStream = new FileStream(path, FileMode.Create))
                    {
                        using (TextWriter textWriter = new StreamWriter(fileStream))
                            textWriter.WriteLine("sometext");
                    }
                    File.Delete(path);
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
        /// Same write-and-delete probe in a given folder; a folder that does not exist returns true
        /// without any write attempt.
        /// </summary>
        public static bool CheckWritePermissionsInApplicationDataFolder(string folder)
        {
            string path = folder + "\\test_Permissions.txt";
            if (Directory.Exists(folder))
            {
                try
                {
                    using (FileStream fileStream = new FileStream(path, FileMode.Create))
                    {
                        using (TextWriter textWriter = new StreamWriter(fileStream))
                            textWriter.WriteLine("some text");
                    }
                    File.Delete(path);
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
        /// A missing file returns null; with catchExceptions, so does any failure, including a bad
        /// file, and without it the failure is thrown.
        /// </summary>
        public static object DeserializeXml(
          Type oSerializationClass,
          string sFileName,
          bool catchExceptions)
        {
            try
            {
                // GetFileName runs inside the try, so with catchExceptions a failure while
                // building the path or creating folders also returns null.
                string fileName = ApplicationData.GetFileName(sFileName, false);
                return !File.Exists(fileName)
                    ? null
                    : Serializer.DeserializeXml(oSerializationClass, fileName, false);
            }
            catch (Exception) when (catchExceptions)
            {
                return null;
            }
        }





        /// <summary>
        /// Takes a full path with no folder resolution. The check flag is passed through to
        /// Serializer, and a missing file returns null.
        /// </summary>
        public static object DeserializeXmlFromPath(
          Type oSerializationClass,
          string fullPath,
          bool useCanDeserializeToCheck = false)
        {

            return File.Exists(fullPath)
                ? Serializer.DeserializeXml(oSerializationClass, fullPath, false, useCanDeserializeToCheck)
                : null;
        }




        /// <summary>
        /// Uses action None, so an existing file is kept; GetFileName still creates missing folders
        /// on the way.
        /// </summary>
        public static string GetFilePath(string sFileName)
        {
            return ApplicationData.GetFileName(sFileName, false);
        }

        /// <summary>
        /// Copy then delete rather than a move; the target is deleted first so the copy cannot fail
        /// on an existing file. Errors are thrown to the caller, so a failed rename is not taken
        /// for a done one.
        /// </summary>
        public static void RenameFile(string pathOld, string pathNew)
        {
            // Both names go through GetFileName, so short names resolve under the product and sub
            // product folders and missing folders are created.
            string oldFileName = ApplicationData.GetFileName(pathOld, false);
            string newFileName = ApplicationData.GetFileName(pathNew, true);
            File.Copy(oldFileName, newFileName);
            File.Delete(oldFileName);
        }

        public static void SerializeXmlWithPath(object oSerializationObject, string fullPath)
        {
            Serializer.SerializeXml(oSerializationObject, fullPath);
        }

        /// <summary>
        /// Keeps the existing file's creation and last write times across a rewrite. The object is
        /// written to a temporary name, that file gets the saved times, then it is copied over the
        /// original and removed. Any failure in these steps falls back to a direct write without
        /// the time handling.
        /// </summary>
        public static void SerializeXmlWithPreservedDates(object oSerializationObject, string fullPath)
        {            

            if (File.Exists(fullPath))
            {
                try
                {
                    string tempFileName = FileNameUtils.GetFileTempName(fullPath);                    
                    DateTime dateLastWrite = FileInfoUtils.GetLastWriteTime(fullPath);
                    DateTime dateCreation = FileInfoUtils.GetCreationTime(fullPath);
                    Serializer.SerializeXml(oSerializationObject, tempFileName);
                    
                    // Times are applied only after serializing, since writing the temporary file
                    // would otherwise replace them.
                    FileInfoUtils.SetCreationTime(tempFileName, dateCreation);
                    FileInfoUtils.SetLastWriteTime(tempFileName, dateLastWrite);

                    InputOutputUtilities.CopyFile(tempFileName, fullPath);                    
                    InputOutputUtilities.DeleteFile(tempFileName);
                }
                catch
                {
                    Serializer.SerializeXml(oSerializationObject, fullPath);
                }
            }
            else
            {
                Serializer.SerializeXml(oSerializationObject, fullPath);
            }
            
            
            
        }


        #region Topics

        /// <summary>
        /// Computes the path only; nothing is created.
        /// </summary>
        public static string GetFolderPath(string productFolder, string subProductFolder)
        {
            string relativeFolder = Path.Combine(productFolder, subProductFolder);
            string specialFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            return Path.Combine(specialFolder, relativeFolder);
        }

        /// <summary>
        /// Any deletion error is swallowed, so callers get no signal about whether the file is
        /// gone.
        /// </summary>
        public static void DeleteFileByFullPath(string fullPath)
        {

            try
            {
                File.Delete(fullPath);
            }
            catch (Exception)
            {

            }


        }
        #endregion

        public static string CopyFile2IsolatedStorage(string sourceFullFileName, string destinationFileName)
        {
            // The destination resolves through GetFileName with deletion, so File.Copy without
            // overwrite does not meet an existing target. On any failure the empty string is
            // returned instead of the path.
            string fileName = ApplicationData.GetFileName(destinationFileName, true);
            try
            {
                File.Copy(sourceFullFileName, fileName);
                return fileName;
            }
            catch
            {

            }
            return string.Empty;
        }


        /// <summary>
        /// Clears every older form of the entry first, then registers the library under the
        /// T4B-prefixed name. If that key is still present, it is replaced only when its path
        /// differs and is otherwise left as is. Otherwise the key is added and the whole map is
        /// written back through SetLibraryPaths.
        /// </summary>
        public static void SetLibraryPaths(UIControlledApplication application, string displayName, string libraryPath)
        {
            RemoveFromLibraryPath(application, displayName);

            var libs = application.ControlledApplication.GetLibraryPaths();
            // The prefix is added only after the removal call, which expects the bare name.
            displayName = "T4B " + displayName;
            foreach (var item in libs)
            {
                if (item.Key.Equals(displayName))
                {
                    //check path
                    if (!item.Value.Equals(libraryPath))
                    {
                        libs.Remove(item);
                        libs.Add(displayName, libraryPath);
                        application.ControlledApplication.SetLibraryPaths(libs);
                    }


                    return;
                }
            }

            libs.Add(displayName, libraryPath);
            application.ControlledApplication.SetLibraryPaths(libs);
        }

        public static void RemoveLibraryPath(UIControlledApplication application, string displayName, string libraryPath)
        {
        }


        /// <summary>
        /// Removes up to three keys for one library: the bare name and its T4B- and T4R-prefixed
        /// forms, e.g. Bolts, T4B Bolts and T4R Bolts. The map is written back only when something
        /// was removed, and any error is swallowed.
        /// </summary>
        public static void RemoveFromLibraryPath(UIControlledApplication application, string displayName)
        {
            try
            {
                var libs = application.ControlledApplication.GetLibraryPaths();

                string key;
                bool changed = false;

                //T4B format
                if (libs.ContainsKey(displayName))//usun jako stara nie T4B
                {
                    libs.Remove(displayName);
                    changed = true;
                }
                key = "T4B " + displayName;
                if (libs.ContainsKey(key))
                {
                    libs.Remove(key);
                    changed = true;
                }


                //T4R format
                key = "T4R " + displayName;
                if (libs.ContainsKey(key))
                {
                    libs.Remove(key);
                    changed = true;
                }


                if (changed)
                {
                    application.ControlledApplication.SetLibraryPaths(libs);
                }
            }
            catch (Exception)
            {
            }
            
        }






        /// <summary>
        /// Chooses what the path methods do when a file already exists at the target path.
        /// </summary>
        public enum FileExistsAction
        {
            /// <summary>
            /// Return the existing file's path unchanged.
            /// </summary>
            None,
            /// <summary>
            /// Delete the existing file and return its path.
            /// </summary>
            Delete,
            /// <summary>
            /// Try deleting; if that throws, use the first free numbered name.
            /// </summary>
            DeleteOrAddIndex,
            /// <summary>
            /// Use the first free numbered name and keep the existing file.
            /// </summary>
            AddIndex
        }
    }
}
