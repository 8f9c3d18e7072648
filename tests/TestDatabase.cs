/*
 * Gives each test its own embedded database. The first call builds a template from the shipped
 * schema in a per-run temporary folder. Every call copies the template to a new file, points the
 * settings at the copy, and then sets up security, default units and the fuel calculator's units
 * against that copy.
 */
using System;
using System.IO;
using TelreRo.Common;
using TelreRo.Common.DAL;
using TelreRo.VehicleMaintenance;
using TelreRo.VehicleMaintenance.BusinessLogic;
using TelreRo.VehicleManager.BLL;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VehicleManager.Tests
{
    /// <summary>
    /// Points the settings at a fresh embedded database made from the shipped schema, and starts as the program does.
    /// </summary>
    public static class TestDatabase
    {
        /// <summary>
        /// Unique per test run, since the Guid is drawn once, when the class is first used.
        /// </summary>
        private static readonly string folder = Path.Combine(Path.GetTempPath(), "vm-tests-" + Guid.NewGuid().ToString("N"));
        private static string template;

        public static void Fresh()
        {
            Directory.CreateDirectory(folder);
            AppSettings.Default.DBType = DatabaseType.Local;
            // Only the first call creates a database, and the settings must point at the template
            // path before CreateLocalDatabaseIfMissing runs.
            if (template == null)
            {
                template = Path.Combine(folder, "template.vdb");
                AppSettings.Default.LocalDatabase = template;
                TelreRoDatabase.CreateLocalDatabaseIfMissing();
            }
            string file = Path.Combine(folder, Guid.NewGuid().ToString("N") + ".vdb");
            File.Copy(template, file);
            AppSettings.Default.LocalDatabase = file;
            // Runs after LocalDatabase names the copy, so security and units are read from this
            // test's file.
            DatabaseSecurity.Initialize();
            UnitOfMeasure.InitializeDefaultUnits(new UnitOfMeasureCollection(true));
            FuelEfficiencyCalculator.VolumeUnit = UnitOfMeasure.DefaultVolumeUnit;
            FuelEfficiencyCalculator.DistanceUnit = UnitOfMeasure.DefaultOdometerUnit;
            FuelEfficiencyCalculator.EfficiencyUnit = UnitOfMeasure.DefaultEfficiencyUnit;
        }
    }
}
