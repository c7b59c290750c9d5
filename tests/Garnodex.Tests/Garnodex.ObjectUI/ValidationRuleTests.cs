/*
 * Tests for the rule-based validators: fatal, error and warning rules, a check nested under a
 * rule, rule sets gated by a precondition, branches into sub-objects, rules built lazily in
 * InitializeRules and looked up through the Validator attribute, rules that return a message, and
 * placeholder filling in messages. Validators list their rules in constructors or InitializeRules,
 * and Validate returns an LxValidationResult whose Errors, Severity and IsEmpty the tests check.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Garnodex.Infrastructure.Attributes;
using Garnodex.ObjectUI.Interfaces;
using Garnodex.ObjectUI.Validation;
using Xunit;

namespace Garnodex.Tests.ObjectUI
{
    public class Order
    {
        public string Name { get; set; }
        public int Code { get; set; }
        public bool Express { get; set; }
        public List<OrderLine> Lines { get; } = new List<OrderLine>();
    }

    public class OrderLine
    {
        public int Quantity { get; set; }
    }

    public class OrderLineValidator : LxGenericValidator<OrderLine>
    {
        public OrderLineValidator()
        {
            // {Quantity} in the message is filled with the failing line's value, for example
            // "Menge 0 ist zu klein".
            AddRules(ErrorRule("Quantity", l => l.Quantity > 0, "Menge {Quantity} ist zu klein"));
        }
    }

    /// <summary>
    /// Rules as the modules' validators build them: a fatal rule with a dependent smart check, a rule
    /// set under a precondition, a warning and a branch into the sub-objects.
    /// </summary>
    public class OrderValidator : LxGenericValidator<Order>
    {
        public OrderValidator()
        {
            // The Check nested under the fatal Name rule runs only when that rule holds; the
            // RuleSet's rule runs only for Express orders; the Branch validates each line with
            // OrderLineValidator; and {Unknown} names no property on Order.
            AddRules(
                FatalErrorRule("Name", o => !string.IsNullOrEmpty(o.Name), "Name fehlt",
                    Check(o => o.Name == "x" ? new LxErrorInfo(ValidationState.Error, "Name", "x ist kein Name") : null, "Name")),
                RuleSet(o => o.Express,
                    ErrorRule("Code", o => o.Code >= 100, "Code {Code} zu klein für {Unknown}")),
                WarningRule("Code", o => o.Code != 0, "Kein Code"),
                Branch<Order, OrderLine>(o => o.Lines, new OrderLineValidator()));
        }
    }

    /// <summary>
    /// A validator that builds its rules only when they are first needed.
    /// </summary>
    public class ParcelValidator : LxGenericValidator<Parcel>
    {
        /// <summary>
        /// Rules are added here instead of in a constructor, so they are built only when the
        /// validator is first used; the base call runs first.
        /// </summary>
        protected override void InitializeRules()
        {
            base.InitializeRules();
            AddRules(ErrorRule("Weight", p => p.Weight > 0, "Gewicht fehlt"));
        }
    }

    /// <summary>
    /// LxValidator.Get finds ParcelValidator for Parcel through this attribute.
    /// </summary>
    [Validator(typeof(ParcelValidator))]
    public class Parcel
    {
        public int Weight { get; set; }
    }

    public class NoteValidator : LxGenericValidator<Order>
    {
        public NoteValidator()
        {
            AddRules(
                Rule("Name", o => o.Name == "" ? "leer" : null, ValidationState.Error, "Name ist leer"),
                ErrorRule("Name", o => !o.Name.Contains("{"), "Name {Name} enthält Klammern"));
        }
    }

    public class ValidationRuleTests
    {
        /// <summary>
        /// Each call creates a fresh OrderValidator and passes the optional property, tag and
        /// options on to Validate.
        /// </summary>
        private static LxValidationResult validate(Order order, string property = null, object tag = null, ValidationOptions options = ValidationOptions.Default)
            => new OrderValidator().Validate(order, property, tag, options);

        [Fact]
        public void ValidOrderPassesAndFailingRulesReportSeverityPropertyAndMessage()
        {
            // Worked case: a name is present, Express is false, Code 7 is non-zero and there are
            // no lines, so nothing is reported.
            Assert.True(validate(new Order { Name = "A", Code = 7 }).IsEmpty);

            // A missing name fails the fatal rule and Code 0 triggers the warning; both are
            // reported, and Severity is the worst of them, FatalError.
            var result = validate(new Order { Code = 0 });
            Assert.Equal(ValidationState.FatalError, result.Severity);
            // IsOk(Warning) is false because the severity is above Warning.
            Assert.False(result.IsOk(ValidationState.Warning));
            Assert.Equal(new[] { "Name fehlt", "Kein Code" }, result.Errors.Select(e => e.Message));
            Assert.Equal(new[] { "Name", "Code" }, result.Errors.Select(e => e.PropertyName));
        }

        [Fact]
        public void DependentRulesRunOnlyWhenTheirParentHoldsAndForTheAskedProperty()
        {
            // The smart check under the fatal rule runs only once a name is there.
            var badName = validate(new Order { Name = "x", Code = 1 });
            // Name "x" satisfies the fatal rule, so its nested check runs and reports; Code 1 is
            // non-zero, so there is no warning.
            Assert.Equal("x ist kein Name", Assert.Single(badName.Errors).Message);

            // The rule set's precondition (Express) gates its rule; the message is filled from the object.
            Assert.True(validate(new Order { Name = "A", Code = 5 }).IsEmpty);
            var express = validate(new Order { Name = "A", Code = 5, Express = true });
            // {Code} becomes 5, and the placeholder with no matching property is marked as
            // {!***Unknown***!}.
            Assert.Equal("Code 5 zu klein für {!***Unknown***!}", Assert.Single(express.Errors).Message);

            // Validating one property leaves the rules of the others out.
            var onlyName = validate(new Order { Code = 0, Express = true }, "Name");
            // Code 0 with Express would fail the Code rules, but asking for "Name" leaves them
            // out.
            Assert.Equal(new[] { "Name" }, onlyName.Errors.Select(e => e.PropertyName).Distinct());
        }

        [Fact]
        public void AValidatorFromGetChecksTheRulesItBuildsOnFirstUse()
        {
            // No rules exist before this call; Validate builds them through InitializeRules first.
            var result = LxValidator.Get(typeof(Parcel)).Validate(new Parcel());
            Assert.Equal("Gewicht fehlt", Assert.Single(result.Errors).Message);
        }

        [Fact]
        public void ARuleWhoseFunctionReturnsAMessageFailsOnlyWhenItReturnsOne()
        {
            Assert.Equal("Name ist leer", Assert.Single(new NoteValidator().Validate(new Order { Name = "" }).Errors).Message);
            Assert.True(new NoteValidator().Validate(new Order { Name = "A" }).IsEmpty);
        }

        [Fact]
        public void AValueThatLooksLikeItsOwnPlaceholderIsPutIntoTheMessageOnce()
        {
            // Runs in a task with a 10-second limit, so a fill that keeps replacing the
            // placeholder it just inserted fails the test instead of hanging.
            var run = Task.Run(() => new NoteValidator().Validate(new Order { Name = "{ Name }" }));
            Assert.True(run.Wait(10000), "filling the message did not end");
            Assert.Equal("Name { Name } enthält Klammern", Assert.Single(run.Result.Errors).Message);
        }

        [Fact]
        public void SmartCheckMergesItsResultWithTheTagAndIgnoresNothingToReport()
        {
            var tag = new object();
            var check = new LxSmartCheck<Order>(o => o.Code < 0 ? new LxErrorInfo(ValidationState.Warning, "Code", "negativ") : null, "Code");
            var result = check.Validate(new Order { Code = -1 }, "Code", tag);
            // The tag passed to Validate is attached to the error the check returns.
            Assert.Same(tag, Assert.Single(result.Errors).Tag);
            Assert.True(check.Validate(new Order { Code = 1 }).IsEmpty);
            // Asked for a property it does not involve, the check does not run at all.
            Assert.True(check.Validate(new Order { Code = -1 }, "Name").IsEmpty);
            Assert.Throws<ArgumentException>(() => check.Validate(new OrderLine()));
        }

        [Fact]
        public void BranchRuleValidatesEachSubObjectUnlessBranchesAreSkipped()
        {
            var order = new Order { Name = "A", Code = 1 };
            order.Lines.Add(new OrderLine { Quantity = 2 });
            order.Lines.Add(new OrderLine { Quantity = 0 });
            // Only the line with quantity 0 fails; the line with 2 passes.
            Assert.Equal("Menge 0 ist zu klein", Assert.Single(validate(order).Errors).Message);
            Assert.True(validate(order, options: ValidationOptions.SkipBranches).IsEmpty);

            // Without a validator for the sub-objects' type the branch fails loudly.
            var unknown = new BranchRule<Order, string>(o => new[] { "a" });
            // No validator is found for string sub-objects, so the branch throws a plain
            // Exception.
            Assert.Equal("No validator", Assert.Throws<Exception>(() => unknown.Validate(order)).Message);
        }
    }
}
