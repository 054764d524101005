using System;

namespace EldaLor.UtilityLibrary
{
    /// <summary>
    /// 标志
    /// </summary>
    [Flags]
    public enum MoveFileFlag
    {
        /// <summary>
        /// None
        /// </summary>
        None = 0,
        /// <summary>
        /// ReplaceExisting
        /// </summary>
        ReplaceExisting = 1,
        /// <summary>
        /// CopyAllowed
        /// </summary>
        CopyAllowed = 2,
        /// <summary>
        /// DelayUntilReboot
        /// </summary>
        DelayUntilReboot = 4,
        /// <summary>
        /// WriteThrough
        /// </summary>
        WriteThrough = 8,
        /// <summary>
        /// CreateHardLink
        /// </summary>
        CreateHardLink = 16,
        /// <summary>
        /// FailIfNotTrackable
        /// </summary>
        FailIfNotTrackable = 32,
    }
}
