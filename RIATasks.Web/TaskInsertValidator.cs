/*
 * Adds an insert-only rule that rejects due dates more than one day before now; a missing due date
 * is treated as tomorrow and passes.
 */
using System;
using FluentValidation;

namespace RIATasks.Web
{
    public class TaskInsertValidator : AbstractValidator<Task>
    {
        public TaskInsertValidator()
        {
            RuleFor(Task => Task.DueDate).Must(BeADateInTheFuture).WithMessage("Due Date cannot be in the past");
        }

        private bool BeADateInTheFuture(DateTime? dtCurrentDate)
        {
            DateTime dtTomorrow = DateTime.Now.AddDays(1);
            return (dtCurrentDate ?? dtTomorrow) >= DateTime.Now.AddDays(-1);
        }
    }
}
