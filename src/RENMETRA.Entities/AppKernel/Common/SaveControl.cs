using System.Collections.Generic;
using System.Data.SqlClient;
using System.Security.Principal;
using GEst.Common;

namespace RENMETRA.Common
{
    public sealed class SaveControl : BaseSaveControl
    {
        List<object[]> _marked;

        protected override void InsertProcess(Process process, SaveResult result)
        {
        }

        protected override void UpdateProcess(Process process, SaveResult result)
        {
        }

        public override void Flush(ImportCollector collector)
        {
        }
    }
}
