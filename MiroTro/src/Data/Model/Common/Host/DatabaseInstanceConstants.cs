/*
 * Length caps for database instance name (64) and connection string (1024).
 */
namespace MiroTro.Data.Model.Common.Host
{
    public static class DatabaseInstanceConstants
    {
        public const int MaxNameLength = 64;
        public const int MaxConnectionStringLength = 1024;
    }
}
