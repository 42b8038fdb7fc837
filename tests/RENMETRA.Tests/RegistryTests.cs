/*
 * Checks how registry entities relate and behave: registry, symptom groups, symptoms, role links,
 * records, results and documents read back through their collection properties. It also checks the
 * required attribute paths each entity reports, and the symptom result's calculated value,
 * commands and style. Objects are saved to the database, and Single() demands that each new parent
 * has exactly the child made here.
 */
using System.Linq;
using GEst;
using GEst.Common;
using GEst.Expression;
using RENMETRA.Entities;
using Xunit;

namespace RENMETRA.Tests
{
    public class RegistryTests
    {
        [Fact]
        public void RegistryListsGroupsRolesSymptomsAndRecordsListTheirResults()
        {
            REGISTRY_NAME registry = new REGISTRY_NAME();
            registry.Name.Value = "Diabetes";
            registry.Save();
            MEDICAL_SYMPTOM_GROUP group = new MEDICAL_SYMPTOM_GROUP { RegistryName = registry };
            group.Save();
            // The subgroup is linked only through ParentID, so it shows up in group.Children but
            // not in registry.MedicalSymptomGroups, which keeps Single() true below.
            MEDICAL_SYMPTOM_GROUP subgroup = new MEDICAL_SYMPTOM_GROUP { ParentID = group };
            subgroup.Save();
            MEDICAL_SYMPTOM symptom = new MEDICAL_SYMPTOM { MedicalSimptomGroup = group };
            symptom.Name.Value = "Glucose";
            symptom.Save();
            // The link is saved with a new ROLES instance; the test only asserts that Roles is not
            // null when read back.
            new REGISTRY_NAME_LINK_ROLES { RegistryName = registry, Roles = new GEst.Entities.ROLES() }.Save();

            MEDICAL_REGISTRY_RECORD record = new MEDICAL_REGISTRY_RECORD();
            record.Save();
            MEDICAL_SYMPTOM_RESULT result = new MEDICAL_SYMPTOM_RESULT { MedicalRegistryRecord = record };
            result.Save();
            RENMETRA_RECORD_DOCUMENT document = new RENMETRA_RECORD_DOCUMENT { MedicalRegistryRecord = record };
            document.NameDoc.Value = "Blood test";
            document.Save();
            CommandCollection commands = new CommandCollection();
            // A Popup request with an empty string argument; exactly one command, owned by the
            // registry, is expected.
            registry.DefineCommands(commands, registry, "", CommandsRequestType.Popup);

            Assert.Same(group, registry.MedicalSymptomGroups.Single());
            Assert.Same(subgroup, group.Children.Single());
            Assert.Equal("Glucose", ((MEDICAL_SYMPTOM)group.MedicalSymptomes.Single()).Name.Value);
            Assert.NotNull(((REGISTRY_NAME_LINK_ROLES)registry.Roles.Single()).Roles);
            Assert.Same(result, record.MedicalSymptomes.Single());
            Assert.Equal("Blood test", ((RENMETRA_RECORD_DOCUMENT)record.RenmetraRecordDocuments.Single()).NameDoc.Value);
            Assert.Same(registry, commands.Single().Owner);
        }

        [Fact]
        public void RequiredAttributesHoldWhatEachEntityLists()
        {
            // One context, with a null first argument and the Request detail type, is reused for
            // every entity.
            RequiredAttributeContext context = new RequiredAttributeContext(null, RequiredDetailType.Request);

            PathsCollection address = new PATIENT_ADDRESS().GetRequiredAttributes(context);
            Assert.Contains("Street", address);
            // Required paths can reach through a relation with a dotted name such as
            // District.Code.
            Assert.Contains("District.Code", address);
            Assert.Contains("RegistryName", new MEDICAL_SYMPTOM_GROUP().GetRequiredAttributes(context));
            Assert.Contains("MedicalSymptomRoles", new MEDICAL_SYMPTOM().GetRequiredAttributes(context));
            // A symptom result requires only the "this" path, and a registry record requires none
            // at all.
            Assert.Equal(new[] { "this" }, new MEDICAL_SYMPTOM_RESULT().GetRequiredAttributes(context));
            Assert.Empty(new MEDICAL_REGISTRY_RECORD().GetRequiredAttributes(context));
        }

        [Fact]
        public void SymptomResultCalculatesItsValueByTypeAndDefinesOpen()
        {
            MEDICAL_SYMPTOM_RESULT result = new MEDICAL_SYMPTOM_RESULT();
            result.ValueString.Value = "normal";
            // Set as text with a comma decimal separator.
            result.ValueFloat.Value = "5,5";
            // With no AttributeType set, ValueCalculate yields the string value.
            Assert.Equal("normal", new Lexem("ValueCalculate").Value(result));

            result.AttributeType.Value = "Numeric";
            // Once the type is "Numeric" the same lexem reads "5,5" as five and a half and prints
            // it with a dot.
            Assert.Equal("5.5", new Lexem("ValueCalculate").Value(result));

            CommandCollection commands = new CommandCollection();
            // Both request types fill one collection; together they add exactly one command, Open.
            result.DefineCommands(commands, result, null, CommandsRequestType.ContextMenu);
            result.DefineCommands(commands, result, null, CommandsRequestType.ControlBox);
            Assert.Equal("Open", commands.Single().Name);
            Assert.Equal("total", result.GetStyle("Report", null));
        }
    }
}
