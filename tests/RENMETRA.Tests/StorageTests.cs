/*
 * Tests keyed object storages. BaseObjectStorage is built either from a list or from a query
 * condition, indexes objects by a key step and can create new keyed objects. TreeBaseObjectStorage
 * keeps objects per tree level and links created children to their parent. Saved rows carry a
 * random code or description so each query sees only this run's rows.
 */
using System;
using GEst.Expression;
using RENMETRA.Common;
using RENMETRA.Entities;
using Xunit;

namespace RENMETRA.Tests
{
    public class StorageTests
    {
        [Fact]
        public void StorageFromListAndFromQueryFindsObjectsByKey()
        {
            string code = Guid.NewGuid().ToString();
            SOCIAL_STATUS[] statuses = { new SOCIAL_STATUS(), new SOCIAL_STATUS(), new SOCIAL_STATUS() };
            foreach (SOCIAL_STATUS s in statuses)
            {
                // The third status gets a null Code, so it is absent from the query by Code but
                // still held by the list storage.
                s.Code.Value = s == statuses[2] ? null : code;
                s.Save();
            }
            StepInt key = ImportTests.Step("SOCIAL_STATUS", "SocialStatusID");

            BaseObjectStorage<Guid, SOCIAL_STATUS> fromList = BaseObjectStorage<Guid, SOCIAL_STATUS>.Create(statuses, key);
            BaseObjectStorage<Guid, SOCIAL_STATUS> fromQuery = BaseObjectStorage<Guid, SOCIAL_STATUS>.Create(key, null, new EqualLexem("Code", code), null);
            Guid newKey = Guid.NewGuid();
            SOCIAL_STATUS created = fromQuery.CreateObject(newKey);

            Assert.Same(statuses[2], fromList.GetObject((Guid)statuses[2].SocialStatusID.Value));
            // Three = the two saved statuses with the code plus the one made by CreateObject.
            Assert.Equal(3, fromQuery.Count);
            Assert.Same(statuses[1], fromQuery.GetObject((Guid)statuses[1].SocialStatusID.Value));
            Assert.Same(created, fromQuery.GetObject(newKey));
        }

        [Fact]
        public void TreeStorageKeepsObjectsByLevel()
        {
            string descr = Guid.NewGuid().ToString();
            MKB[] mkbs = { new MKB(), new MKB(), new MKB() };
            foreach (MKB m in mkbs)
            {
                m.Descr.Value = descr;
                // The first MKB is the level-1 root and the other two sit on level 2.
                m.TreeLevel.Value = m == mkbs[0] ? 1 : 2;
                m.Save();
            }
            Guid rootKey = (Guid)mkbs[0].MkbID.Value, childKey = Guid.NewGuid();

            TreeBaseObjectStorage<Guid, MKB> tree = TreeBaseObjectStorage<Guid, MKB>.Create(new Query("MKB", new EqualLexem("Descr", descr)).Execute(),
                ImportTests.Step("MKB", "TreeLevel"), ImportTests.Step("MKB", "MkbID"));
            // The child is made on level 3 with rootKey as parent key, set through the ParentID
            // step; below it resolves to the stored root object.
            MKB child = tree.CreateObject(3, childKey, rootKey, ImportTests.Step("MKB", "ParentID"));

            Assert.Same(mkbs[0], tree.GetObject(1, rootKey));
            Assert.Equal(2, tree.GetStorge(2, false).Count);
            Assert.Same(child, tree.GetObject(3, childKey));
            Assert.Same(mkbs[0], child.ParentID);
            // Four = one root, two level-2 objects and the created child.
            Assert.Equal(4, tree.ObjectCount);
        }
    }
}
