/*
 * Minimum and maximum limits for system settings such as password length, backup count, file sizes
 * in KB and zone bounds; because they are const, each value is copied into the code that reads it
 * at compile time.
 */
namespace MiroTro.Data.Model.Common.PceSystem
{
    public static class SystemSettingConstants
    {
        public const int MinPasswordLength = 4;
        public const int MaxPasswordLength = 20;

        public const int MinBackupFilesPerProject = 0;
        public const int MaxBackupFilesPerProject = 5;

        public const int MinProjectFileSizeInKb = 1;
        /// <summary>
        /// 102400 KB = 100 × 1024; the maximum sizes are long while the minimum sizes are int.
        /// </summary>
        public const long MaxProjectFileSizeInKb = 102400; // 100 MB

        public const int MinAttachmentFileSizeInKB = 1;
        public const long MaxAttachmentFileSizeInKB = 102400; // 100MB

        public const int MaxCompanyNameLength = 255;

        public const int MinRedZoneProjectStart = 0;
        public const int MaxRedZoneProjectEnd = 100;
        public const int MinYellowZoneProjectStart = 0;
        public const int MaxYellowZoneProjectEnd = 100;
        public const int MaxSupportEmailAddressLength = 100;
    }
}
