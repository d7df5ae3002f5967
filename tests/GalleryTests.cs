/*
 * Tests check how Service1.ProduceHTML pages entries from DataRepository into an HTML table, and
 * how HtmlBuilder.BuildHtml lays out rows and hover handlers. Pages start at 1, and ids count
 * positions across all pages.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace Test.Tests
{
    public class Service1Tests
    {
        /// <summary>
        /// Returns the imgMatrix ids in document order, so the assertions check both which entries
        /// appear and their order.
        /// </summary>
        private static string[] Ids(string html)
        {
            return Regex.Matches(html, "id='(imgMatrix\\d+)'").Cast<Match>().Select(m => m.Groups[1].Value).ToArray();
        }

        [Fact]
        public void FirstPageHoldsTheFirstEntriesWithoutHover()
        {
            string html = new Service1().ProduceHTML(1, 3, 2, "next");

            Assert.Equal(new[] { "imgMatrix0", "imgMatrix1", "imgMatrix2" }, Ids(html));
            Assert.StartsWith("<table><tr><td><a href='http://www.pelrorex.com'><img style='border:0px;' src='imgs/na.jpg'", html);
            Assert.DoesNotContain("onmouseover", html);
        }

        [Fact]
        public void LaterPageHoldsItsOwnEntriesWithHover()
        {
            // Page 3 at 12 per page skips (3-1)*12 = 24 entries, so the ids run from imgMatrix24
            // to imgMatrix35.
            string html = new Service1().ProduceHTML(3, 12, 4, "next");

            Assert.Equal(Enumerable.Range(24, 12).Select(i => "imgMatrix" + i), Ids(html));
            // The handler text is escaped because it may hold regex metacharacters.
            Assert.Equal(12, Regex.Matches(html, "onmouseover='" + Regex.Escape(HtmlBuilder.ONMOUSEOVER_EVENT) + "'").Count);
            Assert.Equal(12, Regex.Matches(html, "onmouseout='" + Regex.Escape(HtmlBuilder.ONMOUSEOUT_EVENT) + "'").Count);
        }

        [Fact]
        public void PagePastTheEndIsEmpty()
        {
            // Page 5 skips 48 entries, so this test relies on the repository holding at most 48.
            Assert.Equal("", new Service1().ProduceHTML(5, 12, 4, "next"));
        }
    }

    public class HtmlBuilderTests
    {
        [Fact]
        public void PartialLastRowGetsOnlyTheRemainingCells()
        {
            List<ImageLinkData> list = DataRepository.listImageLinkData.Take(10).ToList();

            // Skip(1) drops the table opening that comes before the first row. Ten entries at four
            // columns give rows of 4, 4 and 2.
            string[] rows = Regex.Split(HtmlBuilder.BuildHtml(list, 4, false), "<tr>").Skip(1).ToArray();

            Assert.Equal(new[] { 4, 4, 2 }, rows.Select(r => Regex.Matches(r, "<td>").Count));
        }

        [Fact]
        public void NullOrEmptyListGivesEmptyString()
        {
            Assert.Equal("", HtmlBuilder.BuildHtml(null, 4, true));
            Assert.Equal("", HtmlBuilder.BuildHtml(new List<ImageLinkData>(), 4, true));
        }
    }
}
