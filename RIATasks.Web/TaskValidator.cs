/*
 * Requires a non-empty task name of at most 50 characters and a non-empty description, checked by
 * the data context on both inserts and updates.
 */
using FluentValidation;

namespace RIATasks.Web
{
    public class TaskValidator : AbstractValidator<Task>
    {
        public TaskValidator()
        {
            RuleFor(Task => Task.TaskName).NotEmpty().WithMessage("Task Name is required");
            RuleFor(Task => Task.TaskName).MaximumLength(50).WithMessage("Task Name cannot be longer than 50 characters");
            RuleFor(Task => Task.TaskDescription).NotEmpty().WithMessage("Task Description is required");
        }
    }
}
