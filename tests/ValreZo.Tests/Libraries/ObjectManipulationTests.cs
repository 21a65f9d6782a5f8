/*
 * Exercises the ObjectManipulation tools on a small member model. DuplicatorHelper copies an
 * object into a new or existing one, merges a modifier into an original down nested objects and
 * lists, and copies mapped property pairs. ObjectHelper decides which values count as empty, and
 * those are what Merge skips without override. ShallowCopy snapshots an object or a list and
 * restores it later. Ann builds the same member for each test.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using ObjectManipulation;
using Xunit;

namespace ValreZo.Tests.Libraries
{
    public class ObjectManipulationTests
    {
        public class Address
        {
            public string City { get; set; }
            public int Floor { get; set; }
        }

        public class Tag
        {
            public string Code { get; set; }
            public string Text { get; set; }
        }

        /// <summary>
        /// Marks a tag list as IMergeable so that Merge can hand both lists to MergeLists and use
        /// the list it returns.
        /// </summary>
        public class MergeableTags : List<Tag>, IMergeable
        {
            /// <summary>
            /// Returns a new list of the first list's tags followed by the second's, and Cast
            /// throws if an item is not a Tag.
            /// </summary>
            public IList MergeLists(IList firstList, IList secondList)
            {
                var merged = new MergeableTags();
                merged.AddRange(firstList.Cast<Tag>().Concat(secondList.Cast<Tag>()));
                return merged;
            }
        }

        public class Member
        {
            /// <summary>
            /// Note has no setter, so a copied note shows that Duplicate copies fields and not only
            /// settable properties.
            /// </summary>
            private string note;

            public string Name { get; set; }
            public int Points { get; set; }
            public bool Active { get; set; }
            public Address Home { get; set; }
            public List<Tag> Tags { get; set; }

            public string Note
            {
                get { return note; }
            }

            public void SetNote(string value)
            {
                note = value;
            }
        }

        /// <summary>
        /// xUnit builds a new instance for each test, so the services and their log are registered
        /// again before every test.
        /// </summary>
        public ObjectManipulationTests()
        {
            TestServices.Register();
        }

        private static Member Ann()
        {
            var ann = new Member { Name = "Ann", Points = 5, Active = true, Home = new Address { City = "Haifa", Floor = 2 } };
            ann.SetNote("vip");
            return ann;
        }

        [Fact]
        public void DuplicateCopiesFieldsAndPropertiesShallowly()
        {
            var ann = Ann();

            // Shallow: the values are copied, but Home stays the very same Address object.
            var copy = DuplicatorHelper.Duplicate(ann);

            Assert.NotSame(ann, copy);
            Assert.Equal(("Ann", 5, true, "vip"), (copy.Name, copy.Points, copy.Active, copy.Note));
            Assert.Same(ann.Home, copy.Home);
        }

        [Fact]
        public void DuplicateIntoAnExistingObjectOverwritesIt()
        {
            var target = new Member { Name = "Bob", Points = 9 };

            // With an existing target, every copied member overwrites Bob's values, including the
            // private note.
            DuplicatorHelper.Duplicate(Ann(), target, null);

            Assert.Equal(("Ann", 5, "vip"), (target.Name, target.Points, target.Note));
        }

        [Fact]
        public void MergeCopiesNonEmptyValuesDownTheObjectTreeAndLogs()
        {
            var original = Ann();
            var modifier = new Member { Name = null, Points = 7, Active = false, Home = new Address { City = "", Floor = 3 } };

            // Expected trace: Name null and City empty are skipped, Points 7 and Floor 3 are
            // copied, and Active false is copied because false is not empty. City stays Haifa, so
            // Home is merged into the existing Address, not replaced.
            DuplicatorHelper.Merge(original, modifier);

            Assert.Equal(("Ann", 7, false, "Haifa", 3), (original.Name, original.Points, original.Active, original.Home.City, original.Home.Floor));
            Assert.Contains("Info|ObjectManipulation|Merging objects of type Member", TestServices.Log.Lines);
        }

        [Fact]
        public void MergeWithOverrideCopiesEmptyValuesToo()
        {
            var original = Ann();

            // With override true, null, zero and false overwrite too, down into Home's fields.
            DuplicatorHelper.Merge(original, new Member { Home = new Address() }, true);

            Assert.Equal((null, 0, false, null, 0), (original.Name, original.Points, original.Active, original.Home.City, original.Home.Floor));
        }

        [Fact]
        public void MergeLeavesAMissingNestedObjectAlone()
        {
            var original = new Member();

            // The original has no Home, so the modifier's Address is not carried over and Home
            // stays null.
            DuplicatorHelper.Merge(original, new Member { Home = new Address { City = "Haifa" } });

            Assert.Null(original.Home);
        }

        [Fact]
        public void MergeWithoutListRuleTakesTheIncomingList()
        {
            var original = new Member { Tags = new List<Tag> { new Tag { Code = "A" } } };
            var modifier = new Member { Tags = new List<Tag>() };

            // Without a comparer the list is taken as a plain value, and the original ends holding
            // the modifier's list instance.
            DuplicatorHelper.Merge(original, modifier);

            Assert.Same(modifier.Tags, original.Tags);
        }

        [Fact]
        public void MergeWithListRuleMergesMatchingItemsAndKeepsTheOthers()
        {
            var kept = new Tag { Code = "C", Text = "c" };
            var original = new Member { Tags = new List<Tag> { new Tag { Code = "A", Text = "old" }, kept } };
            var modifier = new Member { Tags = new List<Tag> { new Tag { Code = "A", Text = "new" }, new Tag { Code = "B", Text = "b" } } };

            // The comparer gets an incoming and an existing item. Tag A matches, so its Text
            // becomes new. B has no match and is dropped, and C, absent from the modifier, stays
            // as the same object.
            DuplicatorHelper.Merge(original, modifier, (incoming, existing) => incoming is Tag a && existing is Tag b && a.Code == b.Code, null);

            Assert.Equal(new[] { "A:new", "C:c" }, original.Tags.Select(tag => tag.Code + ":" + tag.Text));
            Assert.Same(kept, original.Tags[1]);
        }

        [Fact]
        public void MergeWithListRuleThatAppendsAddsOnlyTheUnmatchedItems()
        {
            var original = new Member { Tags = new List<Tag> { new Tag { Code = "A", Text = "old" } } };
            var modifier = new Member { Tags = new List<Tag> { new Tag { Code = "A", Text = "new" }, new Tag { Code = "B", Text = "b" } } };

            // This comparer also returns true for two lists, and then unmatched incoming items are
            // appended: A is merged and B is added.
            DuplicatorHelper.Merge(original, modifier, (first, second) => first is IList && second is IList || first is Tag a && second is Tag b && a.Code == b.Code, null);

            Assert.Equal(new[] { "A:new", "B:b" }, original.Tags.Select(tag => tag.Code + ":" + tag.Text));
        }

        [Fact]
        public void MergeOfMergeableListsUsesTheirOwnMergedList()
        {
            var original = new Member { Tags = new MergeableTags { new Tag { Code = "A" } } };
            var modifier = new Member { Tags = new MergeableTags { new Tag { Code = "B" } } };

            // Both lists are IMergeable and the comparer matches them, so the result is
            // MergeLists' concatenation, A then B.
            DuplicatorHelper.Merge(original, modifier, (first, second) => first is IList && second is IList, null);

            Assert.Equal(new[] { "A", "B" }, original.Tags.Select(tag => tag.Code));
        }

        [Fact]
        public void MergeSkipsIgnoredProperties()
        {
            var original = Ann();

            // The fourth argument is a predicate over properties; Name matches it and is left
            // alone, while Points is merged.
            DuplicatorHelper.Merge(original, new Member { Name = "Bob", Points = 7 }, null, property => property.Name == nameof(Member.Name));

            Assert.Equal(("Ann", 7), (original.Name, original.Points));
        }

        /// <summary>
        /// Per these cases, null, int 0, empty text and even the double 2.5 count as empty, while
        /// 1, non-empty text and false do not.
        /// </summary>
        [Theory]
        [InlineData(null, true)]
        [InlineData(0, true)]
        [InlineData("", true)]
        [InlineData(2.5, true)]
        [InlineData(1, false)]
        [InlineData("a", false)]
        [InlineData(false, false)]
        public void EmptyValuesAreNullZeroEmptyTextAndUnknownTypes(object value, bool empty)
        {
            Assert.Equal(empty, ObjectHelper.ObjectIsEmpty(value));
        }

        [Fact]
        public void CopyPropertiesCopiesEachMappedPair()
        {
            var source = Ann();
            var target = new Address();
            var pair = SourceTargetPair.Create(source, target);

            DuplicatorHelper.CopyProperties(source, target, new List<SourceTargetPropertyPair<Member, Address>> { pair.CreatePair(member => member.Name, address => address.City) });

            Assert.Equal("Ann", target.City);
            // The Name to City pair copies the string, while the int Points to Floor pair is
            // expected to throw InvalidCastException.
            Assert.Throws<System.InvalidCastException>(() =>
                DuplicatorHelper.CopyProperties(source, target, new List<SourceTargetPropertyPair<Member, Address>> { pair.CreatePair(member => member.Points, address => address.Floor) }));
        }

        [Fact]
        public void ShallowCopyRestoresAnObjectAndAList()
        {
            var ann = Ann();
            var list = new List<Member> { Ann() };
            // Both snapshots are taken before any change, and Restore writes them back into the
            // same object and list.
            var snapshot = ShallowCopy<Member>.Copy(ann);
            var listSnapshot = ShallowCopy<Member>.Copy(list);
            var first = list[0];

            ann.Name = "Changed";
            ann.Points = 1;
            first.Name = "Changed";
            list.Add(new Member());
            snapshot.Restore(ann);
            listSnapshot.Restore(list);

            Assert.Equal(("Ann", 5), (ann.Name, ann.Points));
            Assert.Equal("Ann", list.Single().Name);
            // The list returns to one member with its old Name but as a different instance than
            // before, so the list snapshot restores its own copies.
            Assert.NotSame(first, list[0]);
        }
    }
}
