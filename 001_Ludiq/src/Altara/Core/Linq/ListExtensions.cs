using System.Collections.Generic;
using UnityEngine;

namespace Altara.Core.Linq
{
    public static class ListExtensions
    {
        /// <summary>
        /// An item picked at random, each equally likely; default for an empty list.
        /// </summary>
        public static T SelectRandom<T>(this IList<T> list)
        {
            return list.Count == 0 ? default : list[Random.Range(0, list.Count)];
        }
    }
}
