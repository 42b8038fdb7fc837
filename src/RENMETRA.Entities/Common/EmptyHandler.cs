/*
 * Process handler whose Prepare does nothing and adds no output.
 */
using GEst.Common;

namespace RENMETRA.Common
{
    public class EmptyHandler : BaseProcessHandler
    {
        public override void Prepare(Process process, ProcessOutput processOutput)
        {
        }
    }
}
