/*
 * FluentValidation rules for AccessGroupModel; the only rule rejects a null Id.
 */
using FluentValidation;

namespace CategoryManagement.Api.Models.Validators
{
    public class AccessGroupValidator : AbstractValidator<AccessGroupModel>
    {
        public AccessGroupValidator()
        {
            RuleFor(x => x.Id).NotNull();
        }
    }
}
