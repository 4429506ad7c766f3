/*
 * Converts between the single-value FileSystemObjectType and the flag-style
 * FileSystemObjectTypeFilter, and between these and text. A filter is built by ORing the converted
 * members of a list. It is split back by testing each defined filter value against the mask.
 * ObjectTypesToString writes members as numbers, which Enum.Parse in StringToObjectTypeList also
 * accepts.
 */
namespace ObtaTia.FileAuditAPI.MonitorRules
{
    using System;
    using System.Collections.Generic;
    using ObtaTia.FileAccessLibrary;
    using ObtaTia.DocumentLibrary.DatabaseHelper;

    public class ObjectTypeConverter
    {
        /// <summary>
        /// Converts from <see cref="ObtaTia.FileAccessLibrary.FileSystemObjectType"/> type to
        /// <see cref="ObtaTia.FileAuditAPI.MonitorRules.FileSystemObjectTypeFilter"/>
        /// </summary>
        /// <param name="objectType"></param>
        /// <returns></returns>
        public static FileSystemObjectTypeFilter ObjectTypeToObjectTypeFilter(FileSystemObjectType objectType)
        {
            // Unmapped values yield None, so ORing them into a mask adds nothing.
            switch (objectType)
            {
                case FileSystemObjectType.Folder:
                    return FileSystemObjectTypeFilter.Folder;
                case FileSystemObjectType.File:
                    return FileSystemObjectTypeFilter.File;
                case FileSystemObjectType.Unknown:
                    return FileSystemObjectTypeFilter.Unknown;
                default:
                    return FileSystemObjectTypeFilter.None;
            }
        }
        /// <summary>
        /// Converts from <see cref="ObtaTia.FileAuditAPI.MonitorRules.FileSystemObjectTypeFilter"/> to 
        /// <see cref="ObtaTia.FileAccessLibrary.FileSystemObjectType"/>
        /// </summary>
        /// <param name="objectType"></param>
        /// <returns></returns>
        private static FileSystemObjectType ObjectTypeFilterToObjectType(FileSystemObjectTypeFilter objectType)
        {
            // Unmapped filter values, combinations included, come back as Unknown.
            switch (objectType)
            {
                case FileSystemObjectTypeFilter.Folder:
                    return FileSystemObjectType.Folder;
                case FileSystemObjectTypeFilter.File:
                    return FileSystemObjectType.File;
                case FileSystemObjectTypeFilter.Unknown:
                    return FileSystemObjectType.Unknown;
                default:
                    return FileSystemObjectType.Unknown;
            }
        }

        public static FileSystemObjectTypeFilter StringToObjectTypes(string stringObjectTypes)
        {
            // Null or empty text gives None. Each comma-separated part must name a
            // FileSystemObjectType, or Enum.Parse throws.
            return (FileSystemObjectTypeFilter)
                ObjectTypeListToObjectTypeFilter(StringToObjectTypeList(stringObjectTypes));
        }
        
        public static FileSystemObjectTypeFilter StringToObjectTypesEx(string stringObjectTypes)
        {
            // Parses the text directly as filter names, accepting ';' as a separator in place of
            // ','. Enum.Parse ORs the listed names, so "Folder;File" gives Folder | File. Null
            // text throws on Replace.
            return (FileSystemObjectTypeFilter)Enum.Parse(typeof(FileSystemObjectTypeFilter),
                                               stringObjectTypes.Replace(';',','));
        }

        public static List<FileSystemObjectType> StringToObjectTypeList(string stringObjectTypes)
        {
            List<FileSystemObjectType> objectTypes = new List<FileSystemObjectType>();
            if (string.IsNullOrEmpty(stringObjectTypes)) return objectTypes;

            foreach (string objectType in stringObjectTypes.Split(','))
            {
                objectTypes.Add((FileSystemObjectType)Enum.Parse(typeof(FileSystemObjectType), objectType));
            }
            
            return objectTypes;
        }

        public static List<FileSystemObjectType> ObjectTypeFilterToObjectTypeList(FileSystemObjectTypeFilter objectTypeFilter)
        {
            List<FileSystemObjectType> objectTypes = new List<FileSystemObjectType>();
            

            foreach (FileSystemObjectTypeFilter v in Enum.GetValues(typeof(FileSystemObjectTypeFilter)))
            {
                // A defined value is kept when all its bits are in the mask, and None and All are
                // skipped. Example: Folder | File yields Folder and File, each mapped back to
                // FileSystemObjectType.
                if((v & objectTypeFilter) == v && v != FileSystemObjectTypeFilter.None && v != FileSystemObjectTypeFilter.All)
                {
                    objectTypes.Add(ObjectTypeFilterToObjectType(v));
                }
            }

            return objectTypes;

        }

        public static FileSystemObjectTypeFilter ObjectTypeListToObjectTypeFilter(List<FileSystemObjectType> typeList)
        {
            FileSystemObjectTypeFilter type = FileSystemObjectTypeFilter.None;

            foreach (FileSystemObjectType fileSystemObjectType in typeList)
            {
                // An empty list gives None.
                type |= ObjectTypeToObjectTypeFilter(fileSystemObjectType);
            }

            return type;
        }

        public static string ObjectTypesToString(FileSystemObjectTypeFilter objectTypes)
        {
            MergeableString result = new MergeableString();
            foreach (FileSystemObjectType objectType in ObjectTypeFilterToObjectTypeList(objectTypes))
            {
                // Members are written as their integer values, not their names.
                result.MergeWithComa(((int)objectType).ToString());
            }
            return (string)result;
        }
    }
}
