/*
 * Holds one value whose every get and set runs under a private lock; a read followed by a write is
 * still not atomic.
 */
namespace Altara.Threading {
    internal class AutoLock<T> {

        private T value;
        private object lockObj = new object();

        internal AutoLock (T value) {
            this.value = value;
        }

        internal T Value {
            get { lock (lockObj) return this.value; }
            set { lock (lockObj) this.value = value; }
        }
    }
}
