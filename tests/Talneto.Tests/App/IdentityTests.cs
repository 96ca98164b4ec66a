/*
 * Checks identity rules: a content type equals another content type or a plain string regardless
 * of case, with matching hash codes. An item id compares by exact text, converts implicitly from a
 * string, and a new one is unique each time.
 */
using System;
using Assets.Talneto.BaselineZPlatform.Platform.Core.Cloud.Api;
using Talneto.BaselineZ.Platform.Core.Objects;
using Xunit;

namespace Talneto.Tests.App
{
    public class IdentityTests
    {
        [Fact]
        public void ContentTypeEqualsContentTypeOrStringWhateverTheCase()
        {
            var type = new ContentType("Text/HTML");

            Assert.True(type == new ContentType("text/html"));
            Assert.True(type.Equals("TEXT/html"));
            Assert.False(type.Equals("text/plain"));
            Assert.False(type == null);
            Assert.Equal(type.GetHashCode(), new ContentType("text/html").GetHashCode());
        }

        [Fact]
        public void ItemIdsCompareByTextAndNewOnesDiffer()
        {
            ItemId id = "abc";

            Assert.Equal(new ItemId("abc"), id);
            // Unlike content types, item ids are case-sensitive, so "ABC" differs from "abc".
            Assert.NotEqual(new ItemId("ABC"), id);
            Assert.Equal(id.GetHashCode(), new ItemId("abc").GetHashCode());
            Assert.NotEqual(ItemId.NewItemId(), ItemId.NewItemId());
            // Whitespace-only text is rejected with ArgumentNullException, not just null.
            Assert.Throws<ArgumentNullException>(() => new ItemId(" "));
        }
    }
}
