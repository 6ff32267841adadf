/*
 * Defines the Entity Framework context for this data layer. It opens the database either from a
 * name or connection string the caller gives, or from Configurator.CrmSqlConnection. It builds the
 * model by removing four default conventions and then registering one configuration object per
 * entity type. EF calls OnModelCreating once for this context type and caches the result, so a
 * change to the registrations only applies when the process restarts.
 */
using BelteDor.DataAccess.Entity;
using System.Collections.Generic;
using System.Data.Entity;
using BelteDor.DataAccess;

namespace BelteDor.DataAccess
{
    public class MyContext : DbContext
    {
        /// <summary>
        /// The argument goes straight to DbContext, which accepts either a connection-string name
        /// ("name=..." or a config key) or a full connection string.
        /// </summary>
        public MyContext(string configurationName) : base(configurationName)
        {

        }
        /// <summary>
        /// The parameterless form takes its connection from Configurator.CrmSqlConnection.
        /// </summary>
        public MyContext()
            : base(Configurator.CrmSqlConnection)
        {

        }
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // With pluralizing removed, tables default to the entity class name as written, for
            // example Task rather than Tasks, unless a configuration sets a table name.
            modelBuilder.Conventions.Remove<System.Data.Entity.ModelConfiguration.Conventions.PluralizingTableNameConvention>();
            modelBuilder.Conventions.Remove<System.Data.Entity.Infrastructure.IncludeMetadataConvention>();
            // Without these two discovery conventions, a property named after the principal type
            // or navigation plus key is no longer treated as a foreign key by default, so such
            // keys must be mapped in the configurations.
            modelBuilder.Conventions.Remove<System.Data.Entity.ModelConfiguration.Conventions.TypeNameForeignKeyDiscoveryConvention>();
            modelBuilder.Conventions.Remove<System.Data.Entity.ModelConfiguration.Conventions.NavigationPropertyNameForeignKeyDiscoveryConvention>();

            #region Entity

            // Each entity type may be configured only once; adding a second configuration for the
            // same type makes model building fail.
            modelBuilder.Configurations.Add(new AccountProfileConfig());
            modelBuilder.Configurations.Add(new AccountDeviceConfig());
            modelBuilder.Configurations.Add(new AccountTypeConfig());
            modelBuilder.Configurations.Add(new CarBrandConfig());
            modelBuilder.Configurations.Add(new CarColorConfig());
            modelBuilder.Configurations.Add(new CarInfoConfig());
            modelBuilder.Configurations.Add(new CarModelConfig());
            modelBuilder.Configurations.Add(new CarPolicyConfig());
            modelBuilder.Configurations.Add(new CarTypeConfig());
            modelBuilder.Configurations.Add(new InsurerConfig());
            modelBuilder.Configurations.Add(new UserTokenConfig());
            modelBuilder.Configurations.Add(new ConfigFeatureConfig());
            modelBuilder.Configurations.Add(new EmailConfigConfig());
            modelBuilder.Configurations.Add(new FeatureConfig());
            modelBuilder.Configurations.Add(new CauseOfLossConfig());
            modelBuilder.Configurations.Add(new ClaimItemConfig());
            modelBuilder.Configurations.Add(new PartyAtFaultConfig());
            modelBuilder.Configurations.Add(new PictureTypeConfig());
            modelBuilder.Configurations.Add(new RequestK4KLogConfig());
            modelBuilder.Configurations.Add(new RunningConfig());
            modelBuilder.Configurations.Add(new ProvinceConfig());
            modelBuilder.Configurations.Add(new TaskConfig());
            modelBuilder.Configurations.Add(new TaskPictureConfig());
            modelBuilder.Configurations.Add(new TaskProcessConfig());
            modelBuilder.Configurations.Add(new TaskProcessLogConfig());
            modelBuilder.Configurations.Add(new TaskTypeConfig());
            modelBuilder.Configurations.Add(new ClaimCauseOfLossConfig());
            modelBuilder.Configurations.Add(new AppSecretConfig());
            modelBuilder.Configurations.Add(new TemplateESlipConfig());
            modelBuilder.Configurations.Add(new RoleConfig());
            modelBuilder.Configurations.Add(new ILertULogConfig());
            modelBuilder.Configurations.Add(new ILertUMapServiceConfig());

            modelBuilder.Configurations.Add(new PictureGroupConfig());
            modelBuilder.Configurations.Add(new ApplicationKeyConfig());


            #region Accounting
            modelBuilder.Configurations.Add(new AccountDeviceLogConfig());

            #endregion

            modelBuilder.Configurations.Add(new MappingCarTaskBikeConfig());

            #region Cargo
            modelBuilder.Configurations.Add(new TaskCargoConfig());
            modelBuilder.Configurations.Add(new CargoClaimCauseOfLossConfig());
            modelBuilder.Configurations.Add(new CargoCauseOfLossConfig());
            modelBuilder.Configurations.Add(new TaskCargoProcessLogConfig());
            modelBuilder.Configurations.Add(new TaskCargoPictureConfig());
            #endregion
            #endregion

            // Called last, after all removals and registrations are in place.
            base.OnModelCreating(modelBuilder);
        }



    }

}
