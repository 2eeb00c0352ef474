/*
 * Sets a tag on this GameObject or on a given one, optionally on its whole hierarchy.
 */
using UnityEngine;

namespace Altara.Core
{
    public class TagHelper : MonoBehaviour
    {
        public string tagName;
        public bool recursive;

        /// <summary>
        /// The parameter shadows the tagName field, so this overload ignores the field and tags
        /// this component's own GameObject.
        /// </summary>
        public void SetTag(string tagName)
        {
            if (recursive)
            {
                gameObject.SetTagRecursively(tagName);
            }
            else
            {
                gameObject.tag = tagName;
            }
        }

        public void SetTag(GameObject go)
        {
            if (recursive)
            {
                go.SetTagRecursively(tagName);
            }
            else
            {
                go.tag = tagName;
            }
        }
    }
}
