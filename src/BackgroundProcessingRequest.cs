/*
 * Bundles a run with an opaque parameter byte array into a request whose two values are fixed at
 * construction and only read afterwards.
 */
namespace Nonlinear.Lcms.Search
{
    public class BackgroundProcessingRequest
    {
        private readonly IRun run;
        private readonly byte[] parameters;

        public BackgroundProcessingRequest(IRun run, byte[] parameters)
        {
            this.run = run;
            this.parameters = parameters;
        }

        public IRun Run { get { return this.run; } }

        public byte[] Parameters { get { return this.parameters; } }
    }
}
