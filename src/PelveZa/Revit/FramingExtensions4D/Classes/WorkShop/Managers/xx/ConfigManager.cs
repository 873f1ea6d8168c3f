/*
 * Tracks a document, a window and a folder of XML configuration files, and loads and saves one
 * flag that switches dynamic assembly updating on or off. Settings come from Get, which falls back
 * to a fresh instance when the file can't be read. Pesisit writes the file first and then passes
 * the values to the running global settings object, if one exists.
 */
using System.IO;
using System.Xml.Serialization;
using Autodesk.Revit.DB;
using PelveZa.Revit.FramingExtensions4D.Forms;
using PelveZa.Revit.FramingExtensions4D.Classes.WorkShop.Managers;
using PelveZa.Utilities;
using AppDomainUtils = PelveZa.Utilities.AppDomainUtils;
using System.Security.Cryptography;
using System.Windows.Controls;
using static System.Net.Mime.MediaTypeNames;
using PelveZa.Revit.FramingExtensions4D.Classes.WorkShop.Managers.xx;
namespace PelveZa.Revit.FramingExtensions4D
{
    namespace Classes.WorkShop.Managers.xx
    {
        public class ConfigManagerBaseW
        {
            public MainWindow _form;
            public Document _doc;
            public ComboBox cbConfigs;
            /// <summary>
            /// The constructor leaves cbConfigs and PathToConfigs unset, so PathToConfigs must be
            /// assigned before DeleteFile can find a file.
            /// </summary>
            public ConfigManagerBaseW(Document doc, MainWindow form)
            {
                _doc = doc;
                _form = form;
            }
            public string _defaultConfigName = "";
            string _pathToConfigs;
            public string PathToConfigs
            {
                get { return _pathToConfigs; }
                set { _pathToConfigs = value; }
            }
            public void DeleteFile(string fileName)
            {
                try
                {
                    // Names are given without an extension, so deleting "A" targets
                    // PathToConfigs\A.xml. Any exception, including one from a null path, is
                    // caught and the method returns normally.
                    AppDomainUtils.ApplicationData.DeleteFileByFullPath(Path.Combine(PathToConfigs, fileName) + ".xml");
                }
                catch
                {

                }
            }
        }
        public class AssembliesDynamicUpateSettings
        {
            /// <summary>
            /// The same name is passed to both the read and the write helper, so Get and Pesisit
            /// always work on one shared file.
            /// </summary>
            static readonly string _fileName = "AssembliesDynamicUpateSettings.xml";
            bool _enableDynamicUpdate;
            public bool EnableDynamicUpdate
            {
                get { return _enableDynamicUpdate; }
                set {_enableDynamicUpdate = value; }
            }
          
            public static AssembliesDynamicUpateSettings Get()
            {
                try
                {
                    // The as cast yields null for a result of another type, so that case ends in
                    // the fallback just as an exception does.
                    var settings = AppDomainUtils.ApplicationData.DeserializeXml(typeof(AssembliesDynamicUpateSettings), _fileName) as AssembliesDynamicUpateSettings;
                    if (settings != null)
                        return settings;
                }
                catch
                {
                 
                }

                // The fallback has EnableDynamicUpdate false, the default for bool, and is not
                // written to disk here.
                return new AssembliesDynamicUpateSettings();

            }
            public void Pesisit()
            {
                try
                {
                    AppDomainUtils.ApplicationData.SerializeXml(this, _fileName);

                    // The running state is updated only after the file is written; if saving
                    // throws, this step is skipped, the live settings stay as they were and the
                    // error reaches the caller.
                    if (GLOBAL_STATE.SMART_ASSEMBLIES_DYNAMIC_SETTINGS != null)
                    {
                        GLOBAL_STATE.SMART_ASSEMBLIES_DYNAMIC_SETTINGS.ApplyDynamicSettings(this);
                    }

                }
                catch
                {
                    throw;
                }

            }
        }
    }
}
