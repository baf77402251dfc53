/*
 * Checks two helpers on their own: the AES helper round-trips a password with Danish letters under
 * DataSecurity.AES_Key, and SolritoQueue hands items out first in, first out.
 */
using EnergyControl.SOLRITO;
using EnergyControl.Util;
using Xunit;

namespace EnergyControl.Tests
{
    public class SessionToolsTests
    {
        [Fact]
        public void SavedPassword_DecryptsToItselfAndIsNotKeptInPlainText()
        {
            var aes = new AES_ALGORITHM();
            string cipher = aes.encryptMessage("Kodeord æøå 1", DataSecurity.AES_Key);

            Assert.DoesNotContain("Kodeord", cipher);
            // The same text encrypted twice must give different cipher text, yet each cipher text
            // must still decrypt to the original.
            Assert.NotEqual(cipher, aes.encryptMessage("Kodeord æøå 1", DataSecurity.AES_Key));
            Assert.Equal("Kodeord æøå 1", aes.decryptMessage(cipher, DataSecurity.AES_Key));
        }

        [Fact]
        public void Queue_HandsItemsOutInOrderAndNullAfterItsTimeout()
        {
            var queue = new SolritoQueue<string>();
            queue.PostItem("a");
            queue.PostItem("b");

            Assert.Equal(2, queue.Count());
            Assert.Equal("a", queue.Peek());
            Assert.Equal("a", queue.GetItem(100));
            Assert.Equal("b", queue.GetItem(100));
            Assert.Null(queue.Peek());
            // On an empty queue Peek gives null, and GetItem gives null once its timeout has
            // passed.
            Assert.Null(queue.GetItem(50));
        }
    }
}
