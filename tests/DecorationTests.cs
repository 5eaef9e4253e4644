/*
 * Checks the Decoration selector through its static table of left and right pairs, the instance
 * pair that follows SelectedIndex, and the SelectIndex event. An accepted assignment raises that
 * event, and an index out of range is dropped.
 */
using System.Collections.Generic;
using Xunit;

namespace MSN_Pseudo_Couleur.Tests
{
    public class DecorationTests
    {
        [Fact]
        public void SelectingADecorationRaisesSelectIndexAndGivesItsPair()
        {
            var decoration = new Decoration();
            var raised = new List<int>();
            decoration.SelectIndex += (sender, index) => raised.Add(index);

            // A new instance sits on index 0, whose left side is empty.
            Assert.Equal(57, Decoration.Count);
            Assert.Equal("", decoration.getLeft());
            Assert.Equal("¨°o.O", Decoration.getLeft(2));
            Assert.Equal("O.o°¨", Decoration.getRight(2));

            // Assigning the index already selected still raises the event, so the list records 2
            // twice.
            decoration.SelectedIndex = 2;
            decoration.SelectedIndex = 2;
            Assert.Equal(new[] { 2, 2 }, raised);
            Assert.Equal("¨°o.O", decoration.getLeft());
            Assert.Equal("O.o°¨", decoration.getRight());
        }

        [Fact]
        public void AnIndexOutOfRangeIsIgnoredAndRaisesNothing()
        {
            var decoration = new Decoration();
            // Set before subscribing, so this assignment cannot set the flag.
            decoration.SelectedIndex = 5;
            bool raised = false;
            decoration.SelectIndex += (sender, index) => raised = true;

            // Both -1 and Count fall outside 0 to Count - 1, so each is ignored: the index stays 5
            // and no event fires.
            decoration.SelectedIndex = -1;
            decoration.SelectedIndex = Decoration.Count;
            Assert.Equal(5, decoration.SelectedIndex);
            Assert.False(raised);
        }
    }
}
