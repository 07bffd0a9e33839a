/*
 * Finds and prepares the folders that hold the framing tool's settings and configuration files,
 * and runs the dialog that lets the user choose where they are stored.
 * GetPathToCommonToolFolderNotChanging gives a fixed per-user base folder and creates it if
 * needed. GetFramingToolsMainToolFolder picks the active base folder, and the configuration
 * getters add fixed subfolder names to it. Settings are shared through
 * AppDomainUtils.ConfigAppDomain values: the settings directory is read from them, and a
 * window-settings path is written back after the dialog.
 */
namespace PelroTro.Revit.FramingExtensions4D.Classes.Utils
{
  using System;
  using System.IO;

  using Ac.Mui;

  using PelroTro.CommonControls.Services;
  using PelroTro.CommonControls.UI.RepositoriesUI.RepositoryPath.View;
  using PelroTro.Common.DTO;
  using PelroTro.Utilities;

  using Environment = System.Environment;

  public static class ConfigurationRepositoryPathUtils
  {
    /// <summary>
    /// Sets up the same path shower as ConfigurePath but never shows it. It only loads the stored
    /// settings through the provider and returns true when the loaded result holds at least one
    /// config.
    /// </summary>
    public static bool CreateDefaultConfigurationFilesLocationUserSettingsPathXml(string configDirectoryPath = null)
    {
      // With no directory passed in, it uses the app-domain value, or an empty string when that
      // value is unset.
      configDirectoryPath =
        configDirectoryPath ?? AppDomainUtils.ConfigAppDomain.GetValue(
          "PelreLiaRevitBidExtentionsE66.SpecialFolderForUserSpecificFiles", string.Empty);

      var initialPersonalPath = GetPathToCommonToolFolderNotChanging();

      var repositoryPath = new ConfigurePathsShower()
        .SetRepositoryDirectory(configDirectoryPath)
        .SetInitialPersonalPath(initialPersonalPath);
      var loadedRepositoryPath = repositoryPath.CreateDockSettingsProvider().Load();

      return loadedRepositoryPath.Configs.Count > 0;
    }

    public static bool ConfigurePath(string formTitle, string formSubtitle = null, string configDirectoryPath = null)
    {
      configDirectoryPath =
        configDirectoryPath ?? AppDomainUtils.ConfigAppDomain.GetValue(
          "PelreLiaRevitBidExtentionsE66.SpecialFolderForUserSpecificFiles", string.Empty);

      var initialPersonalPath = GetPathToCommonToolFolderNotChanging();

      var shouldShowConfigurePath = new ConfigurePathsShower()
        .SetTitle(formTitle)
        .SetMainOuterGroupBoxHeader(formSubtitle ?? Localization.GetString("labelSelectWhereToStoreFramingConfigFiles"))
        .SetRepositoryDirectory(configDirectoryPath)
        .SetInitialPersonalPath(initialPersonalPath);
      // True means the user changed the settings, and only then is the window path stored.
      var wasSettingsChanged = shouldShowConfigurePath.ShowDialog();
      if (wasSettingsChanged)
      {
        var localPathSettingsPath =
          ConfigurePathsController.Create().SetDirectoryPath(configDirectoryPath).GetActiveLocation();
        // The "Tool Settings" path is stored only when the active location exists on disk.
        // Otherwise the earlier stored value stays as it was.
        if (InputOutputUtilities.DirectoryExists(localPathSettingsPath))
        {
          var windowPositionPath = Path.Combine(localPathSettingsPath, "Tool Settings");
          AppDomainUtils.ConfigAppDomain.SetValue(
            "PelreLiaRevitBidExtentionsE66.SpecialFolderForUserSpecificFiles.Window", windowPositionPath);
        }
      }

      return wasSettingsChanged;
    }

    public static string GetPathToCommonToolFolderNotChanging()
    {
      string toolFolderPath;
      // With IsTruss set, the tool's own application-data folder is used. Otherwise the path is
      // roaming application data, then the tool-name folder, then the common settings folder.
      if (GLOBAL_PARAMETERS.IsTruss)
      {
        toolFolderPath = AppDomainUtils.ApplicationData.GetApplicationDataAndToolFolder();
      }
      else
      {
        var roamingNameFolderOnlyViaRepsPath = AppDomainUtils.ApplicationData.GetFolderNameInFolder(
          AppDomainUtils.ApplicationData.GetToolNameFolderName(),
          Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));

        toolFolderPath =
          AppDomainUtils.ApplicationData.GetFolderNameInFolder(
            GLOBAL_STATE.CommonSettingFolderName, roamingNameFolderOnlyViaRepsPath);
      }

      // Callers expect the folder to exist, so it is created here on the first call.
      if (!Directory.Exists(toolFolderPath))
      {
        Directory.CreateDirectory(toolFolderPath);
      }

      return toolFolderPath;
    }

    public static string GetFramingToolsMainToolFolder()
    {
      if (GLOBAL_PARAMETERS.IsTruss)
      {
        var configBaseFolder = GetPathToCommonToolFolderNotChanging();
        // For the CLT or SmartDocumentation product, the subproduct folder name is appended. If
        // that setting is empty, Path.Combine returns the base folder unchanged.
        if (AppDomainUtils.ConfigAppDomain.IsWoodFramingCltOrSmartDocumentation())
        {
          configBaseFolder =
            Path.Combine(
              configBaseFolder,
              AppDomainUtils.ConfigAppDomain.GetValue("ApplicationData_SubProductE66CLT", string.Empty));
        }

        return configBaseFolder;
      }

      var configurationPathConfig = FramingConfigurationPathConfigUtils.GetPathSettingsOld(); 
      string configPathInsteadOfLocal = configurationPathConfig.GetPath();
      // On first use the stored path is null, so it is seeded with the fixed base folder and
      // saved. Later calls then read that same value back.
      if (configPathInsteadOfLocal == null)
      {
        configPathInsteadOfLocal = GetPathToCommonToolFolderNotChanging();
        FramingConfigurationPathConfigUtils.SetPath(configurationPathConfig, configPathInsteadOfLocal);
      }

      if (AppDomainUtils.ConfigAppDomain.IsWoodFramingCltOrSmartDocumentation())
      {
        // In the CLT or SmartDocumentation case, the stored path read above is dropped in favour
        // of GetPathSettings before the subproduct folder is appended.
        configPathInsteadOfLocal = FramingConfigurationPathConfigUtils.GetPathSettings();
        configPathInsteadOfLocal =
          Path.Combine(
            configPathInsteadOfLocal,
            AppDomainUtils.ConfigAppDomain.GetValue("ApplicationData_SubProductE66CLT", string.Empty));
      }

      return configPathInsteadOfLocal;
    }

    public static string GetPathToFramingConfigurations()
    {
      return Path.Combine(GetPathToFramingConfigurationsMainFolder(), GLOBAL_PARAMETERS.CONF_PREFIX);
    }

    private static string GetPathToFramingConfigurationsMainFolder()
    {
      return Path.Combine(GetPathToCommonToolFolder(), "Framing Configurations");
    }

    public static string GetPathToShopDrawingConfigurationsMainFolder()
    {
      // For example, this gives <base>/Shop Drawing Configurations/Shop Drawing
      // Configurations/<CONF_PREFIX>.
      return Path.Combine(GetPathToCommonToolFolder(), "Shop Drawing Configurations", "Shop Drawing Configurations", GLOBAL_PARAMETERS.CONF_PREFIX);
    }

    public static string GetPathToFrameDimensioningConfigurationsMainFolder()
    {
      return Path.Combine(GetPathToCommonToolFolder(), "Shop Drawing Configurations", "Dimensioning Configurations", GLOBAL_PARAMETERS.CONF_PREFIX);
    }

    public static string GetOrCreatePathToSelectionFiltersConfigurations()
    {
      var selectionFiltersMainFolderPath = Path.Combine(GetPathToCommonToolFolder(), "Selection Filters Configurations");
      // If creating the folder fails, this returns an empty string instead of throwing, so callers
      // must check for an empty result.
      try
      {
        Directory.CreateDirectory(selectionFiltersMainFolderPath);
      }
      catch (Exception)
      {
        selectionFiltersMainFolderPath = string.Empty;
      }

      return selectionFiltersMainFolderPath;
    }

    public static string GetPathToCommonToolFolder()
    {
      return GetFramingToolsMainToolFolder();
    }

    public static void DeleteDefaultFramingConfigurationsFolder()
    {
      try
      {
        // This deletes the fixed base folder, not the active folder from
        // GetFramingToolsMainToolFolder. Working out the path first recreates the folder if it is
        // missing, and any deletion error is swallowed.
        Directory.Delete(GetPathToCommonToolFolderNotChanging(), recursive: true);
      }
      catch
      {
        // ignored
      }
    }
  }
}
