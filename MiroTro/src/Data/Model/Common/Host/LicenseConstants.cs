/*
 * Length caps: registration number 16, keycode and activation app version 64 each, label 30.
 */
namespace MiroTro.Data.Model.Common.Host
{
    public static class LicenseConstants
    {
        public const int MaxRegistrationNumberLength = 16;
        public const int MaxKeycodeLength = 64;
        public const int MaxActivationAppVersionLength = 64;
        public const int MaxLabelLength = 30;
    }
}
