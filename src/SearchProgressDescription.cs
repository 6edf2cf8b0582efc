/*
 * Progress report that ties a message to the index of the run being processed, so listeners can
 * tell which run it concerns.
 */
namespace Nonlinear.Lcms.Search
{
    public class SearchProgressDescription
    {
        private readonly int processingRunIndex;
        private readonly string message;

        public SearchProgressDescription(int processingRunIndex, string message)
        {
            this.processingRunIndex = processingRunIndex;
            this.message = message;
        }

        public int ProcessingRunIndex { get { return this.processingRunIndex; } }

        public string Message { get { return this.message; } }
    }
}
