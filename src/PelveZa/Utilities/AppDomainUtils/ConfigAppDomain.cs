using Ac.Gui.Controls;
using Ac.ProgressBar;
using Ac.Products;
using System;

namespace PelveZa.Utilities.AppDomainUtils
{
    /// <summary>
    /// Session-wide values kept as AppDomain data, so every assembly in the same AppDomain sees
    /// them. Values are stored as strings, and getters fall back to a default when a key is unset.
    /// </summary>
    public class ConfigAppDomain
    {
        //Chave para obter o idioma desejado, caso ele tenha sido definido pelo SmartDock 
        public static string DesiredLanguageDomainKey = "SmartDockDesiredLanguage";

        /// <summary>
        ///Chave para obter o nome do painel de ferramentas definido pelo SmartDock 
        /// </summary>
        public static string SmartDockVendorPanelNameDomainKey = "SmartDockVendorPanelName";

        public static string SmartDockVendorDomainKey = "SmartDockVendorDomainValue";
        #region PATHS

        /// <summary>
        /// Reads the LibraryPathFull key. Returns an empty string when it is unset.
        /// </summary>
        public static string GetComponentLibaryPathToMetricOrImperial()
        {
            return GetValue("PelreLiaRevitBidExtentionsD14.LibraryPathFull", "").ToString();
        }

        /// <summary>
        /// Set component library path.
        /// </summary>
        /// <param name="path"></param>
        public static void SetComponentLibaryPath(string path)
        {
            try
            {
                SetValue("PelreLiaRevitBidExtentionsD14.LibraryPath", path);
            }
            catch
            { 
            }
        } 

        /// <summary>
        /// Obter a pasta da biblioteca selecionada.
        /// </summary>
        /// <returns></returns>
        public static string GetComponentLibaryPath()
        {
            return GetValue("PelreLiaRevitBidExtentionsD14.LibraryPath", "").ToString();
        }
        
        /// <summary>
        /// Uses a different key from SetComponentLibaryPath, so the two values are independent.
        /// </summary>
        public static void SetComponentLibaryPathDomain(string path)
        {
            try
            {
                SetValue("PelveZa.Domain.LibraryPath", path);
            }
            catch {}
        }

        /// <summary>
        /// Obter a pasta da biblioteca selecionada.
        /// </summary>
        /// <returns></returns>
        public static string GetComponentLibaryPathDomain()
        {
            try
            {
              return  GetValue("PelveZa.Domain.LibraryPath", "").ToString();
            }
            catch {}
            return "";
        }

        public static string GetComponentDataFolderPathDomain()
        {
            try
            {
                return GetValue("Ac.Domain.DataFolderPath", "").ToString();
            }
            catch { }
            return "";
        }

        #endregion PATHs

        #region APPDOMAIN

        /// <summary>
        /// Set a new value
        /// </summary>
        /// <param name="code"></param>
        /// <param name="value"></param>
        public static void SetValue(string code, string value)
        {
            // SetData errors are swallowed, so a failed write leaves any previous value in place.
            try
            {
                AppDomain.CurrentDomain.SetData(code, value);
            }
            catch {}
        }

        /// <summary>
        /// Returns defaulValue when the key is unset or reading throws. Non-string data is returned
        /// through ToString.
        /// </summary>
        public static string GetValue(string code, string defaulValue)
        {
            try
            {
                object objData = AppDomain.CurrentDomain.GetData(code);
                if (objData != null)
                {
                    return objData.ToString();
                }
                else
                {
                    return defaulValue;
                }
            }
            catch { }
            return defaulValue;
        } 

        /// <summary>
        /// The four keys are written before Progress.HideCancelButton, so they stay set even if
        /// that call throws. In that case the ActiveFunction reset is skipped.
        /// </summary>
        public static void InitAppDomain(string LocalizationLanguage, string ApplicationData_ProductD14, string ApplicationData_SubProductD14, string HelpURL)
        {
            try
            {
                SetValue("PelreLiaRevitBidExtentionsD14.LocalizationLanguage", LocalizationLanguage);
                SetValue("PelreLiaRevitBidExtentionsD14.HelpURL", HelpURL);
                SetValue("ApplicationData_ProductD14", ApplicationData_ProductD14);
                SetValue("ApplicationData_SubProductD14", ApplicationData_SubProductD14);

                //Esconder o botão nao funcional do formulario de Progress Bar.
                Progress.HideCancelButton();

                // Manter sem acao. Parametro utilizado para indenfiticar a acao em que o R&C esta sendo utilizado.
                SetValue("PelreLiaRevitBidExtentionsD14.ActiveFunction", "");
            }
            catch (Exception)
            { 
            }
        }

        /// <summary>
        /// Set initial value for application domain.
        /// </summary>
        /// <param name="LocalizationLanguage"></param>
        /// <param name="ApplicationData_ProductD14"></param>
        /// <param name="ApplicationData_SubProductD14"></param>
        /// <param name="HelpURL"></param>
        /// <param name="ComponentDisplayName"></param>
        public static void InitAppDomain(string LocalizationLanguage, 
            string ApplicationData_ProductD14,
            string ApplicationData_SubProductD14, 
            string HelpURL,
            string ComponentDisplayName)
        {
            // Sets the base values first, then the display name.
            InitAppDomain(LocalizationLanguage, ApplicationData_ProductD14, ApplicationData_SubProductD14, HelpURL);
            SetComponentDisplayName(ComponentDisplayName);
        }

        /// <summary>
        /// Set new value in data domain.
        /// </summary>
        /// <param name="ComponentDisplayName"></param>
        public static void SetComponentDisplayName(string ComponentDisplayName)
        {
            SetValue("PelreLiaRevitBidExtentionsD14.ComponentDisplayName", ComponentDisplayName);
        }

        public static void SetComponentName(string componentName)
        {
            SetValue("PelreLiaRevitBidExtentionsD14.ComponentName", componentName);
        }

        /// <summary>
        /// Obter valor do Domain.
        /// </summary>
        /// <returns></returns>
        public static string GetComponentDisplayName()
        {
            return GetValue("PelreLiaRevitBidExtentionsD14.ComponentDisplayName", "").ToString();
        }

        /// <summary>
        /// Set active action System.
        /// </summary>
        /// <param name="value"></param>
        public static void SetActiveFunction(string value)
        {
            SetValue("PelreLiaRevitBidExtentionsD14.ActiveFunction", value);
        }

        public static string GetActiveFunction()
        {
            return GetValue("PelreLiaRevitBidExtentionsD14.ActiveFunction", "");
        }

        /// <summary>
        /// Defaults to "tools4revit" when no component name has been set.
        /// </summary>
        public static string GetComponentName()
        {
            return GetValue("PelreLiaRevitBidExtentionsD14.ComponentName", "tools4revit");
        }

        //Versao para exibicao. Pode conter alfas e letras.
        public static void SetDisplayVersion(string displayVersion)
        {
            SetValue("PelreLiaRevitBidExtentionsD14.DisplayVersion", displayVersion);
        }

        public static string GetDisplayVersion()
        {
            return GetValue("PelreLiaRevitBidExtentionsD14.DisplayVersion", "");
        }

        public static void SetComponentProgramDataForlder(string programDataForlder)
        {
            SetValue("PelreLiaRevitBidExtentionsD14.ProgramDataForlder", programDataForlder);
        }

        public static string GetComponentProgramDataForlder()
        {
            return GetValue("PelreLiaRevitBidExtentionsD14.ProgramDataForlder", "");
        }

        public static void ShowHelp()
        {
            try
            {
                string helpURLobtained = GetHelpUrl();
                if(!string.IsNullOrEmpty(helpURLobtained))
                {
                    HttpLinkLauncher.OpenLink(helpURLobtained);
                }
            }
            catch (Exception)
            { 
            }
        }

        public static string GetHelpUrl(string defaultValue = "")
        {
            return GetValue("PelreLiaRevitBidExtentionsD14.HelpURL", defaultValue);
        }

        public static void SetComponentLibraryUnitType(string unitType)
        {
            try
            {
                SetValue("Ac.RevitTRME.Extentions.LibraryUnitType", unitType);
            }
            catch { }
        }

        public static string GetComponentLibraryUnitType()
        {
            try
            {
                return GetValue("Ac.RevitTRME.Extentions.LibraryUnitType", "");
            }
            catch { }
            return "";
        }

        /// <summary>
        /// Captura o endereco da ajuda atualmente selecionado no componente Tools 4 Revit.
        /// </summary>
        /// <returns>String adress or empty</returns>
        public static string GetHelpAdress(Component component)
        {
            // The help key is the AppGuid value plus "HelpUrl": AppGuid "X" reads key "XHelpUrl".
            // An empty string is returned when the parameter is missing or blank, or when anything
            // throws, including a null component.
            try
            {
                // Captura a parametrizacao do AppGuid do componente.
                Parameter parameterAppGuid = component.Parameters.Find(x => x.Key == "AppGuid");

                if (parameterAppGuid != null && !string.IsNullOrWhiteSpace(parameterAppGuid.Value))
                {
                    // Captura as configuraces de ajuda, utilizando como parametro o AppGuid.
                    string obtained = GetValue(parameterAppGuid.Value + "HelpUrl", "");
                    if (!string.IsNullOrWhiteSpace(obtained))
                    {
                        return obtained;
                    }
                }
            }
            catch { }

            return string.Empty;
        }


        /// <summary>
        /// Defines which language will be used by the running BridaTo_Utilities dll.
        /// </summary>
        /// <param name="twoLetterIsoLanguage">Ex: en, pt</param>
        public static void SetDesiredLanguage(string twoLetterIsoLanguage)
        {
            // Null, empty or whitespace input stores "en".
            if (string.IsNullOrWhiteSpace(twoLetterIsoLanguage))
                twoLetterIsoLanguage = "en";

            SetValue(DesiredLanguageDomainKey, twoLetterIsoLanguage);
        }

        /// <summary>
        /// Get the value stored in the AppDomain that defines which language will be used by the running BridaTo_Utilities dll.
        /// </summary>
        /// <returns>Language to be used</returns>
        public static string GetDesiredLanguage(string defaultValue = "en")
        {
            return GetValue(DesiredLanguageDomainKey, defaultValue);
        }
 

        /// <summary>
        /// Obter o nome do painel de ferramentas definido pela Smart Dock.
        /// </summary>
        /// <returns>Caso não encontre o parametro, será retornado o valor default "TOOLS 4 BIM", que é o painel Tools 4 BIM.</returns>
        public static string GetPanelNameBySmartDock()
        {
            // Falls back to "TOOLS 4 BIM" when no panel name has been set.
            return GetValue(SmartDockVendorPanelNameDomainKey, "TOOLS 4 BIM");
        }

        public static string GetDockVendorDomainValue(string defaultValue)
        {
            return GetValue(SmartDockVendorDomainKey, defaultValue);
        }
        #endregion
    }
}
