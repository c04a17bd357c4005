/*
 * Resource limits: name lengths 1 to 255, assignment units 0.01 to 10,000,000, availability from
 * 0, and 1.0 load and availability defaults.
 */
namespace MiroTro.Data.Model.Common.Resources
{
    public class ResourceConstants
    {
        public const int MinNameLength = 1;
        public const int MaxNameLength = 255;
        public const decimal AvailabilityMinAssnUnits = 0M;
        public const decimal MinAssnUnits = 0.01M;
        public const decimal MaxAssnUnits = 10000000M;
        /// <summary>
        /// 2147483647 is int.MaxValue, the largest Int32.
        /// </summary>
        public const int MaxOverload = 2147483647;
        public const decimal DefaultLoadFactor = 1.0M;
        public const decimal DefaultAvailabilityUnits = 1.0M;
        public const int MaxLoadPeriodInYears = 3;
    }
}
