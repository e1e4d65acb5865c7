/*
 * Checks that classifiers load by id from the shipped data, are cached per id, and filter their
 * items by a case-insensitive word prefix.
 */
using System;
using System.Linq;
using XmlClassifier;
using Xunit;

namespace Cladr.Tests
{
    public class ClassifierTests
    {
        [Fact]
        public void LoadReadsTheShippedClassifier()
        {
            var levels = Classifier.Load("АдминистративноТерриториальнаяЕдиница");

            Assert.Equal("Выберите сокращение", levels.Watermark);
            Assert.Equal(new[] { "Регион", "Район", "Город", "Улица" }, levels.Items.Select(i => i.Id));
            // The third level nests its own items, each with an Id and a display Value.
            Assert.Equal(new[] { "г", "пгт", "с" }, levels.Items[2].Items.Select(i => i.Id));
            Assert.Equal("Поселок городского типа", levels.Items[2].Items[1].Value);
        }

        [Fact]
        public void LoadCachesFoundIdsAndRejectsOthers()
        {
            // Assert.Same demands the identical instance on a repeated load; an unknown id gives
            // null and a null id throws.
            Assert.Same(Classifier.Load("Страна"), Classifier.Load("Страна"));
            Assert.Null(Classifier.Load("Планета"));
            Assert.Throws<ArgumentNullException>(() => Classifier.Load(null));
        }

        [Fact]
        public void SearchMatchKeepsItemsWithAWordStartingWithTheText()
        {
            var countries = Classifier.Load("Страна");

            Assert.Equal(new[] { "643" }, countries.SearchMatch("фЕД").Items.Select(i => i.Id));
            Assert.Equal(new[] { "112", "398", "860" }, countries.SearchMatch("Рес").Items.Select(i => i.Id));
            // "ция" ends a word but begins none, so no item is kept, while the mixed-case "фЕД"
            // above still matched.
            Assert.Empty(countries.SearchMatch("ция").Items);
            Assert.Null(countries.SearchMatch(null));
        }
    }
}
