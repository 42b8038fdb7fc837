/*
 * Checks that ImportConfiguration and LocalConfiguration return the entities saved in the static
 * constructor and the values of the settings, and that the current user is not looked up again.
 * The static constructor runs before the first test body touches the configuration, so every
 * entity already exists when LocalConfiguration first reads. Both tests share the same static
 * objects.
 */
using System;
using RENMETRA.Common;
using RENMETRA.Entities;
using Xunit;

namespace RENMETRA.Tests
{
    /// <summary>
    /// LocalConfiguration загружает значения один раз на процесс: объекты сохраняются до первого чтения,
    /// настройки (LPU, Login, Territorial, DefaultStreet, BirthplaceRequired, CentralServerIP) — в App.config
    /// </summary>
    public class ConfigurationTests
    {
        /// <summary>
        /// Shared by both tests; the asserts use Assert.Same, so the configuration must hand back
        /// these very instances rather than equal copies.
        /// </summary>
        static readonly LPU_MAIN lpu = new LPU_MAIN();
        static readonly LPU_BRANCH branch = new LPU_BRANCH();
        static readonly POST post = new POST();
        static readonly USERS user = new USERS();
        static readonly STREET street = new STREET();

        static ConfigurationTests()
        {
            // Read back through ImportConfiguration.LPU as the integer 97531.
            lpu.Code.Value = "97531";
            lpu.Save();
            branch.LpuMain = lpu;
            branch.Save();
            post.LpuBranch = branch;
            post.Save();
            user.Login.Value = "renmetra-config-test";
            user.Post = post;
            user.Save();

            REGION region = new REGION();
            region.Name.Value = AdrConsts.TatarstanRegionName;
            region.Save();
            CITY city = new CITY();
            city.Code.Value = AdrConsts.KazanCityCode;
            city.Region = region;
            city.Save();
            // Saved first in the same city, so the DefaultStreet assert passes only if the default
            // is not simply the city's first saved street.
            STREET other = new STREET();
            other.Name.Value = "Кремлёвская";
            other.City = city;
            other.Save();
            street.Name.Value = "Баумана";
            street.City = city;
            street.Save();
        }

        [Fact]
        public void ValuesComeFromServerStoredEntitiesAndSettings()
        {
            Assert.Equal(97531, ImportConfiguration.LPU);
            Assert.Equal("C:\\VPOL", ImportConfiguration.VpolFolder);

            Assert.Same(lpu, LocalConfiguration.LpuMain);
            Assert.Same(user, LocalConfiguration.CurrentUser);
            Assert.Same(post, LocalConfiguration.CurrentPost);
            Assert.Same(branch, LocalConfiguration.Branch);
            Assert.Equal(AdrConsts.TatarstanRegionName, LocalConfiguration.DefaultRegion.Name.Value);
            Assert.Equal(AdrConsts.KazanCityCode, LocalConfiguration.DefaultCity.Code.Value);
            Assert.Same(street, LocalConfiguration.DefaultStreet);
            // Allows five seconds either side of the local clock.
            Assert.InRange(LocalConfiguration.GetDateTime(), DateTime.Now.AddSeconds(-5), DateTime.Now.AddSeconds(5));
            Assert.True(LocalConfiguration.Territorial);
            Assert.False(LocalConfiguration.CustomTerr);
            Assert.False(LocalConfiguration.BirthplaceRequired);
            Assert.Equal("127.0.0.1", LocalConfiguration.CentralServerIP);
        }

        [Fact]
        public void CurrentUserIsLoadedOnce()
        {
            // Reading before the rename forces the load, so the second Assert.Same fails if
            // CurrentUser is fetched again after the login changes.
            Assert.Same(user, LocalConfiguration.CurrentUser);
            user.Login.Value = "renmetra-config-test-renamed";
            user.Save();

            Assert.Same(user, LocalConfiguration.CurrentUser);
        }
    }
}
