// Stand-in for UnityEngine.QualitySettings (Unity engine): the current quality level among the six levels of a new Unity project (Very Low, Low, Medium, High, Very High, Ultra), and vSyncCount.
namespace UnityEngine
{
    public static class QualitySettings
    {
        private static readonly string[] levelNames = { "Very Low", "Low", "Medium", "High", "Very High", "Ultra" };
        private static int level = 5;

        /// <summary>Starts at the last (highest) level.</summary>
        public static int GetQualityLevel()
        {
            return level;
        }

        /// <summary>An index outside the levels is clamped to them.</summary>
        public static void SetQualityLevel(int index)
        {
            SetQualityLevel(index, true);
        }

        public static void SetQualityLevel(int index, bool applyExpensiveChanges)
        {
            level = Mathf.Clamp(index, 0, levelNames.Length - 1);
        }

        public static int vSyncCount { get; set; } = 1;
    }
}
