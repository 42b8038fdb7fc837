// Сгенерированная половина класса LPU_MAIN: описание сущности, индексы узлов и шаги.
using GEst.Common;
using GEst.Common.Collections;
using GEst.Common.Fields;
using GEst.Description;
using GEst.Entities;
using GEst.Expression;

namespace RENMETRA.Entities
{
    public partial class LPU_MAIN
    {
        /// <summary>
        /// Describes a medical institution. It has four string attributes, a Guid key LpuID placed
        /// fifth and a Profile choice. Its parents are PropertyForm of type ENUMS, MedicalCenter
        /// and Address. Its child collections, Branches and LpuDocuments, are both joined on the
        /// child's LpuMain link.
        /// </summary>
        static readonly MetaObject od = new MetaObject(typeof(LPU_MAIN), 114, "ЛПУ", null,
            NodeDescription.Attr("Name", typeof(StringField)),
            NodeDescription.Attr("NameFull", typeof(StringField)),
            NodeDescription.Attr("Code", typeof(StringField)),
            NodeDescription.Attr("OGRNCode", typeof(StringField)),
            NodeDescription.Key("LpuID", typeof(GuidField)),
            NodeDescription.Choice("Profile"),
            NodeDescription.Parent("PropertyForm", "ENUMS"),
            NodeDescription.Parent("MedicalCenter", "MEDICAL_CENTER"),
            NodeDescription.Parent("Address", "ADDRESS"),
            NodeDescription.Child("Branches", "LPU_BRANCH", "LpuMain"),
            NodeDescription.Child("LpuDocuments", "LPU_DOCUMENT", "LpuMain"));

        /// <summary>
        /// ilAddress indexes Address, which the description declares as a Parent node, although its
        /// prefix differs from the ip used for the other parents.
        /// </summary>
        protected static int iaName = od.IndexOf("Name"),
            iaNameFull = od.IndexOf("NameFull"),
            iaCode = od.IndexOf("Code"),
            iaOGRNCode = od.IndexOf("OGRNCode"),
            iaLpuID = od.IndexOf("LpuID"),
            ichProfile = od.IndexOf("Profile"),
            ipPropertyForm = od.IndexOf("PropertyForm"),
            ipMedicalCenter = od.IndexOf("MedicalCenter"),
            ilAddress = od.IndexOf("Address"),
            icBranches = od.IndexOf("Branches"),
            icLpuDocuments = od.IndexOf("LpuDocuments");
        protected static StepInt siaName, siaNameFull, siaCode, siaOGRNCode, siaLpuID, sichProfile, sipPropertyForm, sipMedicalCenter, silAddress, sicBranches, sicLpuDocuments;

        /// <summary>
        /// Instance slots typed as the parent entities, plus ChildList for the two collections.
        /// Having no initializer, each starts as null.
        /// </summary>
        ENUMS _propertyform;
        MEDICAL_CENTER _medicalcenter;
        ADDRESS _address;
        ChildList _branches;
        ChildList _lpuDocuments;
    }
}
