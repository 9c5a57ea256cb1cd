/*
 * FluentValidation rules for UserModel, checking Id and FirstName.
 */
using FluentValidation;

namespace CategoryManagement.Api.Models.Validators
{
    public class UserValidator : AbstractValidator<UserModel>
    {
        public UserValidator()
        {
            RuleFor(x => x.Id).NotNull();
            // Accepts 0 to 10 characters; FluentValidation's length check lets a null value pass.
            RuleFor(x => x.FirstName).Length(0, 10);
        }
    }
}
