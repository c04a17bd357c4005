/*
 * A factor definition plus a Count and a Deducted value.
 */
namespace MiroTro.App.Fusion.Dto.Credibility
{
    public class CredibilityFactorDto : CredibilityFactorDefinitionDto
    {
        public int Count { get; set; }
        public int Deducted { get; set; }
    }
}
