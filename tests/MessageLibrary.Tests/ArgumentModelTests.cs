/*
 * These tests check the argument model. Batch and job refs carry typed arguments that must survive
 * JSON and a deep clone. Arguments refuse reads of the wrong type and text that cannot be parsed.
 * Argument collections have fixed rules for replacing, looking up, comparing and validating. Guid
 * text is parsed by GuidString and CustomHeader. Every refusal shows up as a ProcessingException.
 */
using System;
using System.Collections.Generic;
using NationalInstruments.TDM.Processing.MessageLibrary.MessageObjects;
using NationalInstruments.TDM.Processing.Utils.Exceptions;
using Xunit;

namespace MessageLibrary.Tests
{
    /// <summary>Job 12: the batch and job argument model.</summary>
    public class ArgumentModelTests
    {
        [Fact]
        public void BatchWithTypedArgumentsSurvivesJsonAndClone()
        {
            // InternalProperties starts as an empty dictionary, so asserts 583 and 584 can prove
            // that writes to the clone do not reach the source.
            var batch = new BatchRef(Guid.NewGuid()) { Name = "nightly", InternalProperties = new Dictionary<string, string>() };
            batch.AddArgument("Threshold", new Argument(2.5) { Name = "Threshold" });
            batch.AddArgument("Runs", new Argument(3) { Name = "Runs" });
            var job = new JobRef(Guid.NewGuid()) { Name = "fft", Type = JobType.CustomJob, InternalProperties = new Dictionary<string, string>() };
            job.AddArgument("Verbose", new Argument(true) { Name = "Verbose" });
            batch.AddJob(job);

            // The batch is read from its own JSON and then cloned, so the checks cover both the
            // parser and Clone.
            BatchRef read = BatchRef.CreateFromJson(batch.SerializeToJson());
            BatchRef clone = BatchRef.Clone(read);

            Assert.Equal(batch.IdAsGuid, clone.IdAsGuid);
            Assert.Equal(2.5, clone.Arguments["Threshold"].GetDouble());
            Assert.Equal(3, clone.Arguments["Runs"].GetInt());
            Assert.True(clone.JobRefList.Collection[0].Arguments["Verbose"].GetBool());
            // Collection equality compares contents: after JSON and clone, the arguments equal the
            // originals.
            Assert.Equal(batch.Arguments, clone.Arguments);

            // The copy is deep: a new id or internal property on it leaves its source as it was.
            clone.IdAsGuid = Guid.NewGuid();
            clone.InternalProperties["node"] = "n-1";
            clone.JobRefList.Collection[0].InternalProperties["node"] = "n-1";
            Assert.Equal(batch.IdAsGuid, read.IdAsGuid);
            Assert.Empty(read.InternalProperties);
            Assert.Empty(read.JobRefList.Collection[0].InternalProperties);
            // A failure status built by CreateFailureObj has code Failure.
            Assert.Equal(BatchStatusCode.Failure, BatchStatus.CreateFailureObj().Code);
        }

        [Fact]
        public void TypedGettersThrowOnWrongTypeAndBadText()
        {
            // The argument is typed Int and holds the text "7". Assigning the text "8" to Value
            // changes what GetInt returns.
            var number = new Argument(DataType.Int, "7") { Name = "n" };
            Assert.Equal(7, number.GetInt());
            number.Value = "8";
            Assert.Equal(8, number.GetInt());
            // The typed getters and setters check the declared type, so a double read or a string
            // write on an Int argument throws.
            Assert.Throws<ProcessingException>(() => number.GetDouble());
            Assert.Throws<ProcessingException>(() => number.SetString("x"));

            // A matching type is not enough: "abc" does not parse as a double, and "1" is not
            // taken as a bool, so both reads throw.
            var bad = new Argument { Name = "d", Type = DataType.Double, Value = "abc" };
            Assert.Throws<ProcessingException>(() => bad.GetDouble());
            var badBool = new Argument { Name = "b", Type = DataType.Bool, Value = "1" };
            Assert.Throws<ProcessingException>(() => badBool.GetBool());

            // A type change empties the text: the old value is not read under the new type.
            number.ChangeType(DataType.String);
            Assert.Equal(string.Empty, number.GetString());
        }

        [Fact]
        public void CollectionLookupAndEqualityRules()
        {
            var collection = new ArgumentCollection();
            // A second Add with the same key replaces the first value instead of throwing, so "a"
            // reads "second".
            collection.Add("a", "first");
            collection.Add("a", "second");
            Assert.Equal("second", collection["a"].GetString());
            Assert.Equal(collection, ArgumentCollection.Clone(collection));
            Assert.False(collection.TryGetValue("missing", out _));
            // A missing key gives false from TryGetValue but throws from GetItem.
            Assert.Throws<ProcessingException>(() => collection.GetItem("missing"));

            // A null dictionary equals only another null one, never an empty one.
            Assert.NotEqual(new ArgumentCollection(), ArgumentCollection.NewFromArgumentList(null));
            // Whitespace-only JSON gives an empty collection, not a null one, so it equals a new
            // ArgumentCollection.
            Assert.Equal(new ArgumentCollection(), ArgumentCollection.DeserializeFromJson(" "));
        }

        [Fact]
        public void ValidateArgumentsTypesNamesEachMismatch()
        {
            // "1.5" is not an int and "yes" is not a bool, so two of the three arguments fail
            // validation.
            var collection = ArgumentCollection.NewFromArgumentList(new List<Argument>
            {
                new Argument { Name = "ok", Type = DataType.Int, Value = "4" },
                new Argument { Name = "x", Type = DataType.Int, Value = "1.5" },
                new Argument { Name = "y", Type = DataType.Bool, Value = "yes" },
            });

            Assert.False(collection.ValidateArgumentsTypes(out List<Argument> failed, out string names));
            Assert.Equal(2, failed.Count);
            // Failing names are joined with ", " in list order, giving "x, y".
            Assert.Equal("x, y", names);

            // When nothing fails, both out values are null, not an empty list or an empty string.
            Assert.True(new ArgumentCollection().ValidateArgumentsTypes(out failed, out names));
            Assert.Null(failed);
            Assert.Null(names);
        }

        [Fact]
        public void GuidStringAndCustomHeaderReadGuids()
        {
            // Whitespace text reads as Guid.Empty, while text that is not a guid throws already in
            // the constructor.
            Assert.Equal(Guid.Empty, new GuidString("  ").AsGuid());
            Assert.Throws<ProcessingException>(() => new GuidString("not-a-guid"));

            Assert.Equal(Guid.Empty, new CustomHeader().EnvironmentGuidAsGuid);
            Guid env = Guid.NewGuid();
            Assert.Equal(env, new CustomHeader(env).EnvironmentGuidAsGuid);
            // CustomHeader accepts any EnvironmentGuid text when it is set and throws only when
            // EnvironmentGuidAsGuid parses it.
            Assert.Throws<ProcessingException>(() => new CustomHeader { EnvironmentGuid = "env-1" }.EnvironmentGuidAsGuid);
        }
    }
}
