/*
 * Pins the accept and reject cases of the DTO validation attributes, and some of their error
 * messages. Most tests call IsValid directly. Tests for attributes declared on DTO properties go
 * through Validator and a ValidationContext, so each attribute is found on the property that
 * declares it.
 */
using System;
using System.ComponentModel.DataAnnotations;
using MiroTro.App.Base.Dto;
using MiroTro.App.Base.Dto.Attributes.Validation;
using MiroTro.App.Base.Dto.Validation;
using MiroTro.App.Fusion.Dto.Endpoints;
using MiroTro.App.Fusion.Dto.Filters;
using MiroTro.App.Fusion.Dto.NetworkDiagrams;
using MiroTro.App.Fusion.Dto.Tasks;
using Xunit;

namespace MiroTro.Tests
{
    public class ValidationAttributeTests
    {
        [Fact]
        public void EmailAddressValidation_NeedsOneInnerAtAndNoTrailingDot()
        {
            var attribute = new EmailAddressValidationAttribute();
            // Surrounding spaces are accepted. A null value also passes, so requiring a value is
            // left to other rules.
            Assert.True(attribute.IsValid(" user@example.com "));
            Assert.True(attribute.IsValid(null));
            Assert.False(attribute.IsValid("user.example.com"));
            Assert.False(attribute.IsValid("a@@b"));
            Assert.False(attribute.IsValid("@example.com"));
            Assert.False(attribute.IsValid("user@example.com."));

            var context = new ValidationContext(new object());
            // The trailing-dot failure puts the value in brackets in its message, but the
            // double-at failure gets a message without it.
            Assert.Equal("Email address [user@example.com.] is incorrect.", attribute.GetValidationResult("user@example.com.", context).ErrorMessage);
            Assert.Equal("Email address is incorrect.", attribute.GetValidationResult("a@@b", context).ErrorMessage);
            // The address is 256 characters long and otherwise well formed, yet it is rejected, so
            // length is capped below that.
            Assert.False(attribute.IsValid(new string('a', 250) + "@b.com"));
        }

        [Fact]
        public void Abbreviation_RejectsOnlyTheListedCharacters()
        {
            var attribute = new AbbreviationAttribute();
            // Dots, commas and plus signs pass. Of the characters tried, only hyphen and slash
            // fail.
            Assert.True(attribute.IsValid("R.1,A+"));
            Assert.False(attribute.IsValid("A-B"));
            Assert.False(attribute.IsValid("A/B"));
        }

        [Fact]
        public void TaskNames_NeedOneCharacterThatIsNotWhitespace()
        {
            foreach (var dto in new object[] { new TaskDetailsPostDto(), new TaskDetailsPatchDto(), new NetworkDiagramTaskUpdateDto(), new EndpointPostDto() })
            {
                // MemberName selects the Name property of each DTO, so that property's own
                // attributes are applied.
                var context = new ValidationContext(dto) { MemberName = "Name" };
                // Forty spaces followed by a newline is still whitespace only and is rejected. The
                // newline inside the accepted name shows that line breaks are allowed.
                Assert.False(Validator.TryValidateProperty(new string(' ', 40) + "\n", context, null));
                Assert.True(Validator.TryValidateProperty(" Pour\nfoundations ", context, null));
            }
        }

        [Fact]
        public void UrlValidation_AcceptsOnlyAbsoluteHttpAddresses()
        {
            var attribute = new UrlValidationAttribute();
            Assert.True(attribute.IsValid("https://fusion.example/path"));
            // The empty string passes, while a non-http scheme and a relative path fail.
            Assert.True(attribute.IsValid(""));
            Assert.False(attribute.IsValid("ftp://fusion.example"));
            Assert.False(attribute.IsValid("/relative"));
        }

        [Fact]
        public void PasswordAndSubdomainRules()
        {
            var password = new PasswordRegularExpressionAttribute();
            Assert.True(password.IsValid("Secret1!"));
            // The same password in lowercase fails, so at least one uppercase letter is required.
            Assert.False(password.IsValid("secret1!"));

            var subdomain = new SubdomainLengthAttribute();
            Assert.True(subdomain.IsValid("ab"));
            Assert.False(subdomain.IsValid("a"));
            // Lengths of 2 pass, while lengths of 1 and 31 fail.
            Assert.False(subdomain.IsValid(new string('a', 31)));
        }

        [Fact]
        public void DateOnlyAndMsProjectDateRange()
        {
            Assert.True(new DateOnlyAttribute().IsValid(new DateTime(2024, 5, 1)));
            // One second past midnight is enough to fail the date-only rule.
            Assert.False(new DateOnlyAttribute().IsValid(new DateTime(2024, 5, 1, 0, 0, 1)));

            var range = new MsProjectDateRangeAttribute();
            Assert.True(range.IsValid(new DateTime(2149, 12, 31, 23, 0, 0)));
            Assert.False(range.IsValid(new DateTime(1983, 12, 31)));
            // A date string is rejected rather than parsed.
            Assert.False(range.IsValid("2024-01-01"));
        }

        private class Invitation
        {
            public bool SendEmail { get; set; }

            [NotRequiredIf(nameof(SendEmail))]
            public string Message { get; set; }

            /// <summary>
            /// Other names a property that does not exist on the class.
            /// </summary>
            [NotRequiredIf("Missing")]
            public string Other { get; set; }
        }

        [Fact]
        public void NotRequiredIf_RequiresTheValueWhenTheFlagIsFalse()
        {
            var invitation = new Invitation { SendEmail = true, Other = "x" };
            var context = new ValidationContext(invitation) { MemberName = nameof(Invitation.Message) };
            var attribute = new NotRequiredIfAttribute(nameof(Invitation.SendEmail));
            // When SendEmail is true, a null Message is allowed.
            Assert.Equal(ValidationResult.Success, attribute.GetValidationResult(null, context));

            invitation.SendEmail = false;
            // When the flag is false, the message uses the member name set in the context.
            Assert.Equal("Message is required.", attribute.GetValidationResult(null, context).ErrorMessage);
            Assert.Equal("There is no property named Missing",
                new NotRequiredIfAttribute("Missing").GetValidationResult("x", context).ErrorMessage);
        }

        [Fact]
        public void ResourceFilters_LimitTheLoadPeriodToTheRelativeRange()
        {
            // The dates are taken relative to UtcNow, so the test does not go stale over time.
            var tomorrow = DateTime.UtcNow.Date.AddDays(1);
            var filters = new ResourceFiltersBaseDto
            {
                LoadPeriod = new DateTimeRangeContainer { StartDate = tomorrow, EndDate = tomorrow.AddMonths(6) }
            };
            var context = new ValidationContext(filters);
            // The true flag makes Validator check every property attribute. A six-month period
            // passes, while five years and zero length both fail.
            Assert.True(Validator.TryValidateObject(filters, context, null, true));

            filters.LoadPeriod.EndDate = tomorrow.AddYears(5);
            Assert.False(Validator.TryValidateObject(filters, context, null, true));

            filters.LoadPeriod.EndDate = filters.LoadPeriod.StartDate;
            Assert.False(Validator.TryValidateObject(filters, context, null, true));
        }
    }
}
