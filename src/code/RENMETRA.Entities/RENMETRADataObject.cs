using System;

using VCLib.Entities;

namespace RENMETRA.Entities
{
    [Serializable]
    public class RENMETRADataObject : VCLibDataObject
    {
    }
}
