/*
 * Support request topics as bit flags that combine, e.g. DiscussPricing with RequestDemo gives 2 |
 * 16 = 18.
 */
using System;

namespace MiroTro.Data.Model.Common.Host.CustomerPortal
{
    [Flags]
    public enum SupportRequestType
    {
        Other = 1,
        DiscussPricing = 2,
        ProductSupport = 4,
        LearnMoreAboutFusionFeatures = 8,
        RequestDemo = 16,
        Renewal = 32,
    }
}
