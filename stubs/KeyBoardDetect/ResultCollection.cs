// Stand-in for the vendor's keyboard-inspection library (KeyBoardDetect): the results of one
// inspection run, one item per inspection kind (here the 3D key heights).
using System;
using System.Collections;
using System.Collections.Generic;

namespace KeyBoardDetect.Inspector
{
    public class ItemResult
    {
        /// <summary>
        /// Why the item could not be inspected, or null.
        /// </summary>
        public Exception Ex { get; set; }
    }

    public class ThreeDItemResult : ItemResult
    {
        public List<KeyHeight> KeyResults { get; set; } = new List<KeyHeight>();
    }

    public class ResultCollection : IEnumerable<ItemResult>
    {
        private readonly List<ItemResult> _items = new List<ItemResult>();

        public ResultCollection(ThreeDItemResult threeDItemResult)
        {
            ThreeDItemResult = threeDItemResult;
            _items.Add(threeDItemResult);
        }

        public ThreeDItemResult ThreeDItemResult { get; }

        public IEnumerator<ItemResult> GetEnumerator() => _items.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
