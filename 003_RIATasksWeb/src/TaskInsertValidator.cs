using System;
using System.Data.Linq;
using FluentValidation;

namespace RIATasks.Web
{
    public class TaskInsertValidator : AbstractValidator<Task>
    {
        private bool BeADateInTheFuture(DateTime? dtCurrentDate)
        {
            DateTime dtNow = DateTime.Now.AddDays(1);
            return (dtCurrentDate ?? dtNow) >= DateTime.Now.AddDays(-1);
        }
    }
}
