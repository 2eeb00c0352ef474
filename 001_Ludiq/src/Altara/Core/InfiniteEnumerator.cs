using System.Collections.Generic;

namespace Altara.Core
{
    /// <summary>
    /// Steps through a sequence and starts over after its last item, forever; MoveNext is false
    /// only for an empty sequence.
    /// </summary>
    public class InfiniteEnumerator<T>
    {
        private readonly IEnumerator<T> source;

        public InfiniteEnumerator(IEnumerator<T> source)
        {
            this.source = source;
        }

        public T Current => source.Current;

        public bool MoveNext()
        {
            if (source.MoveNext())
            {
                return true;
            }
            source.Reset();
            return source.MoveNext();
        }
    }
}
