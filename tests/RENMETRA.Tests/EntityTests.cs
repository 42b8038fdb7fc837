/*
 * Checks RENMETRA entities: references and child lists after saving, derived and default field
 * values, validation on Save, the post name shown for a user, and the commands of a history
 * record. Children are saved with a reference to their owner and then found in the owner's
 * collection, so each collection assert depends on the Save before it. Several objects are never
 * saved and are read only through in-memory references.
 */
using System;
using System.Linq;
using GEst;
using GEst.Common;
using GEst.Exceptions;
using GEst.Expression;
using RENMETRA.Entities;
using Xunit;

namespace RENMETRA.Tests
{
    public class EntityTests
    {
        [Fact]
        public void PatientCardReadsBackAndListsItsRecords()
        {
            PATIENT_ADDRESS address = new PATIENT_ADDRESS { City = new CITY() };
            address.City.Name.Value = "Kazan";
            address.Save();
            PATIENT patient = new PATIENT { AddressReal = address, Birthplace = new BIRTHPLACE(), SocialStatus = new SOCIAL_STATUS() };
            patient.Birthplace.Name.Value = "Kazan city";
            patient.SocialStatus.Name.Value = "Worker";
            // Birthday is set as day.month.year text and read back as the DateTime for 1 February
            // 1980.
            patient.Birthday.Value = "01.02.1980";
            patient.Save();

            PHONE_NUMBER phone = new PHONE_NUMBER { Patient = patient };
            phone.Number.Value = "+79001234567";
            phone.Save();
            PATIENT_PARENTS parent = new PATIENT_PARENTS { Patient = patient };
            parent.Save();
            PATIENT_JOB job = new PATIENT_JOB { Patient = patient };
            job.WorkplaceDict = new WORKPLACE { WorkplaceBranch = new WORKPLACE_BRANCH() };
            job.WorkplaceDict.WorkplaceBranch.Name.Value = "Shop 1";
            job.Save();
            PATIENT_DOCUMENT document = new PATIENT_DOCUMENT { Patient = patient };
            document.NameDoc.Value = "Passport";
            document.Save();
            PATIENT_IDENTIFICATION_HISTORY history = new PATIENT_IDENTIFICATION_HISTORY { Patient = patient };
            history.Save();
            MEDICAL_REGISTRY_RECORD record = new MEDICAL_REGISTRY_RECORD { Patient = patient };
            record.Save();

            Assert.Equal(new DateTime(1980, 2, 1), patient.Birthday.Value);
            Assert.Equal("Kazan", patient.AddressReal.City.Name.Value);
            Assert.Equal("Kazan city", patient.Birthplace.Name.Value);
            Assert.Equal("Worker", patient.SocialStatus.Name.Value);
            Assert.Equal("+79001234567", ((PHONE_NUMBER)patient.PhoneNumbers.Single()).Number.Value);
            Assert.Same(parent, patient.PatientParents.Single());
            Assert.Equal("Shop 1", ((PATIENT_JOB)patient.PatientJobs.Single()).WorkplaceDict.WorkplaceBranch.Name.Value);
            Assert.Equal("Passport", ((PATIENT_DOCUMENT)patient.PatientDocuments.Single()).NameDoc.Value);
            Assert.Same(history, patient.PatientIdentificationHistorys.Single());
            Assert.Same(record, patient.MedicalRegistryRecords.Single());
            // "1980" passes and "19a0", with one letter, fails.
            Assert.True(PATIENT.isNumeric("1980"));
            Assert.False(PATIENT.isNumeric("19a0"));
        }

        [Fact]
        public void FioIsLastFirstFatherAndFollowsChanges()
        {
            PATIENT patient = new PATIENT();
            patient.LastName.Value = "Petrov";
            patient.FirstName.Value = "Petr";
            patient.FatherName.Value = "Petrovich";
            // FIO joins the last, first and father's names with single spaces and is recomputed
            // when a part changes, not fixed at the first read.
            Assert.Equal("Petrov Petr Petrovich", patient.FIO.Value);

            patient.LastName.Value = "Sidorov";
            Assert.Equal("Sidorov Petr Petrovich", patient.FIO.Value);
        }

        [Fact]
        public void NewObjectsGetTheirDefaults()
        {
            DICTIONARY_BASE dictionary = new DICTIONARY_BASE();
            // DateAdd is filled at construction with the current time, checked to within one
            // minute.
            Assert.True((DateTime.Now - (DateTime)dictionary.DateAdd.Value).TotalMinutes < 1);

            MEDICAL_SYMPTOM_RESULT r = new MEDICAL_SYMPTOM_RESULT();
            Assert.NotNull(r.DateValueInput.Value);
            // A fresh symptom result starts with three false flags, a zero Score held as a
            // decimal, and the AttributeType text None.
            Assert.Equal(new object[] { false, false, false, 0m, "None" }, new[] { r.DependentNeed.Value, r.NoRequest.Value, r.IsLast.Value, r.Score.Value, r.AttributeType.Value });
            Assert.Equal(false, new PATIENT_IDENTIFICATION_HISTORY().StatusRefuznik.Value);
        }

        [Fact]
        public void SaveReportsFieldOfWrongTypeAndSavesOnceMended()
        {
            PATIENT_JOB job = new PATIENT_JOB();
            job.BeginDate.Value = "not a date";

            // BeginDate cannot be read as a date, so Save throws with one error naming the field,
            // and the object stays new.
            ValidateException error = Assert.Throws<ValidateException>(() => job.Save());
            Assert.Equal("BeginDate", error.Errors.Single().Name);
            Assert.True(job.IsNew);

            // Once the value is a valid date, the same object saves and IsNew turns false.
            job.BeginDate.Value = "01.09.2015";
            job.Save();
            Assert.False(job.IsNew);
        }

        [Fact]
        public void OrganisationAndStaffReadBackAndListTheirRecords()
        {
            LPU_MAIN lpu = new LPU_MAIN { MedicalCenter = new MEDICAL_CENTER(), Address = new ADDRESS { City = new CITY() } };
            lpu.MedicalCenter.ShortName.Value = "RKB";
            lpu.Address.City.Name.Value = "Chelny";
            lpu.Save();
            LPU_BRANCH lpuBranch = new LPU_BRANCH { LpuMain = lpu };
            lpuBranch.Save();
            LPU_DOCUMENT lpuDocument = new LPU_DOCUMENT { LpuMain = lpu };
            lpuDocument.Save();

            // The post is never saved on its own. post.User is set so the link runs both ways, and
            // the asserts read the post through user.Post.
            POST post = new POST { PostType = new POST_TYPE(), Speciality = new SPECIALITY(), LpuBranch = lpuBranch };
            post.Name.Value = "Therapist";
            post.PostType.Name.Value = "Doctors";
            post.Speciality.Name.Value = "Therapy";
            USERS user = new USERS { Post = post };
            post.User = user;
            user.Save();
            USER_LPU_LOGIN userLogin = new USER_LPU_LOGIN { LpuLogin = new LPU_LOGIN { OwnerLpu = lpu }, Users = user };
            userLogin.LpuLogin.Login.Value = "rkb";
            userLogin.Save();

            Assert.Equal("RKB", lpu.MedicalCenter.ShortName.Value);
            Assert.Equal("Chelny", lpu.Address.City.Name.Value);
            Assert.Same(lpuBranch, lpu.Branches.Single());
            Assert.Same(lpuDocument, lpu.LpuDocuments.Single());
            Assert.Equal("Doctors Therapy", user.Post.PostType.Name.Value + " " + user.Post.Speciality.Name.Value);
            Assert.Same(lpu, user.Post.LpuBranch.LpuMain);
            Assert.Same(user, post.User);
            Assert.Equal("rkb", ((USER_LPU_LOGIN)user.UserLpuLogins.Single()).LpuLogin.Login.Value);
            // With no brackets in the post name, PostDisplayName is the whole name.
            Assert.Equal("Therapist", user.PostDisplayName);
        }

        [Fact]
        public void PostDisplayNameIsTheBracketedPartOfThePostName()
        {
            USERS user = new USERS { Post = new POST() };
            user.Post.Name.Value = "Head of department (head)";
            // With a bracketed part in the post name, only that part is shown, brackets included.
            Assert.Equal("(head)", user.PostDisplayName);
        }

        [Fact]
        public void PostDisplayNameFollowsTheUsersNewPost()
        {
            USERS user = new USERS { Post = new POST() };
            user.Post.Name.Value = "Therapist";
            Assert.Equal("Therapist", user.PostDisplayName);

            POST surgeon = new POST();
            surgeon.Name.Value = "Surgeon";
            // Assigning a new post changes PostDisplayName at once, so the value comes from the
            // current Post.
            user.Post = surgeon;
            Assert.Equal("Surgeon", user.PostDisplayName);
        }

        [Fact]
        public void OtherRecordsJoinTheirReferencesToNodes()
        {
            PATIENT patient = new PATIENT();
            patient.Save();
            USERS user = new USERS();
            // The SMS links a saved patient to an unsaved user. The upload and the period are
            // never saved, and only their references are read back.
            SMS sms = new SMS { Patient = patient, Users = user };
            sms.Save();
            WEB_UPLOAD upload = new WEB_UPLOAD { Users = user };
            PERIOD_DATA period = new PERIOD_DATA { PoliticalDistrict = new POLITICAL_DISTRICT() };
            period.PoliticalDistrict.Name.Value = "Sovetsky";
            MKB parent = new MKB();
            parent.Save();
            // ParentID makes the child appear in parent.Children once it is saved.
            MKB child = new MKB { ParentID = parent };
            child.MCBCode.Value = "A00.1";
            child.Save();

            Assert.Same(patient, sms.Patient);
            Assert.Same(user, upload.Users);
            Assert.Equal("Sovetsky", period.PoliticalDistrict.Name.Value);
            Assert.Equal("A00.1", ((MKB)parent.Children.Single()).MCBCode.Value);
        }

        [Fact]
        public void ObjectHistoryRecordDefinesCommandsPerRequestType()
        {
            RENMETRA.Entities.ObjectHistoryRecord record = new RENMETRA.Entities.ObjectHistoryRecord();
            Guid tracked = Guid.NewGuid();
            record[GEst.Entities.ObjectHistoryRecord.IaObjectID] = tracked;
            // Fills a fresh command list for one request type and returns the command names joined
            // by commas.
            string Names(CommandsRequestType type)
            {
                CommandCollection commands = new CommandCollection();
                record.DefineCommands(commands, record, null, type);
                return string.Join(",", commands.Select(c => c.Name));
            }

            // Menu gets both commands, DoubleClick and Group get only ViewChanges, and Define gets
            // none.
            Assert.Equal("ViewChanges,OpenActualFormForHistoryRecord", Names(CommandsRequestType.Menu));
            Assert.Equal("ViewChanges", Names(CommandsRequestType.DoubleClick));
            Assert.Equal("ViewChanges", Names(CommandsRequestType.Group));
            Assert.Equal("", Names(CommandsRequestType.Define));
            // The value stored under IaObjectID is what a Lexem for ObjectID reads from the
            // record.
            Assert.Equal(tracked, new Lexem("ObjectID").Value(record));
        }
    }
}
