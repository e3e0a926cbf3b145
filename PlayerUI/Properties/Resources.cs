/*
 * Exposes images stored in the assembly's embedded resources as typed static properties, so UI
 * code can read a bitmap through a property instead of a string key. Every property getter goes
 * through one shared ResourceManager, created on first use from the assembly that contains this
 * class, and passes the shared resourceCulture to GetObject. Each lookup therefore depends on two
 * pieces of static state: the lazily built manager and the culture set through Culture. The object
 * found for a key is cast to Bitmap. A key missing from the resources yields null, while an entry
 * of another type raises InvalidCastException at the cast.
 */
namespace PlayerUI.Properties {
    
    
    /// <summary>
    /// GeneratedCodeAttribute records StronglyTypedResourceBuilder as the tool that emits this
    /// class. The debugger attribute below lets a debugger running with Just My Code step over
    /// these getters instead of into them.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources {
        
        /// <summary>
        /// Holds the single ResourceManager that every property shares; it stays null until the
        /// ResourceManager getter first runs and is then reused for the rest of the program run.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// Culture passed to every GetObject call; it starts null. A null culture makes
        /// ResourceManager use the calling thread's CurrentUICulture at the moment of each lookup,
        /// so threads with different UI cultures can receive different images.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        /// <summary>
        /// Every member is static, so nothing here needs an instance; the suppression silences the
        /// code analysis rule that reports this uncalled internal constructor.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        /// EditorBrowsableState.Advanced hides this property from editor completion lists under
        /// some settings; it stays fully usable from code.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                // Builds the manager lazily on first access, so no resource machinery is touched
                // until an image or the manager is requested; after that the stored instance is
                // returned unchanged.
                if (object.ReferenceEquals(resourceMan, null)) {
                    // The base name must equal the embedded manifest resource name of the neutral
                    // resources in the Resources type's assembly. If no matching resources can be
                    // found, GetObject throws MissingManifestResourceException instead of
                    // returning null, and every property in this class fails the same way.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("PlayerUI.Properties.Resources", typeof(Resources).Assembly);
                    // Stored only after the constructor returns, so resourceMan never holds a
                    // partly built manager.
                    resourceMan = temp;
                }
                // Callers may use this manager directly, for example to call GetObject with a key
                // that has no property here, and it shares its loaded resource sets with the
                // properties below.
                return resourceMan;
            }
        }
        
        /// <summary>
        /// Reads and writes only resourceCulture; nothing is validated or reloaded, and bitmaps
        /// already handed out keep the culture they were looked up with.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            // Assigning a culture overrides CurrentUICulture for every later lookup on every
            // thread, not just the caller's; assigning null goes back to following each thread's
            // CurrentUICulture.
            set {
                resourceCulture = value;
            }
        }
        
        internal static System.Drawing.Bitmap AD {
            get {
                // With resourceCulture null and a UI culture of fr-FR, GetObject("AD", null)
                // probes the fr-FR resources, then fr, then the neutral resources in the main
                // assembly, and returns the first entry named AD it finds.
                object obj = ResourceManager.GetObject("AD", resourceCulture);
                // The cast is a reference conversion: a null result passes through as null, while
                // a non-Bitmap object stored under this key throws InvalidCastException here
                // rather than in the caller.
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap bg_danceinfo {
            get {
                // The property name and key string match exactly. The lookup is case-sensitive by
                // default, so renaming the resource entry without editing this string makes the
                // getter return null.
                object obj = ResourceManager.GetObject("bg_danceinfo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap bg_downpanel {
            get {
                // Each read performs a full GetObject call; caching the returned Bitmap in the
                // caller avoids repeating the lookup and cast for images that are drawn often.
                object obj = ResourceManager.GetObject("bg_downpanel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap bg_listtoolstrip {
            get {
                // A key absent from every resource set in the fallback chain makes obj null here,
                // and the property returns null without raising an error.
                object obj = ResourceManager.GetObject("bg_listtoolstrip", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap bg_mainform {
            get {
                // If this is the first resource read in the program run, the ResourceManager
                // getter constructs the shared manager here before the lookup runs.
                object obj = ResourceManager.GetObject("bg_mainform", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap bg_search {
            get {
                // Uses resourceCulture as it stands at the moment of the read; changing Culture
                // later does not affect a Bitmap already returned.
                object obj = ResourceManager.GetObject("bg_search", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap btn_closeformMove {
            get {
                // btn_closeformMove, btn_closeformNO and btn_closeformYES are three separate keys;
                // each getter resolves only its own string, so one missing entry leaves the other
                // two unaffected.
                object obj = ResourceManager.GetObject("btn_closeformMove", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap btn_closeformNO {
            get {
                object obj = ResourceManager.GetObject("btn_closeformNO", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap btn_closeformYES {
            get {
                // Nothing in this class links btn_closeformYES to the other close keys; any
                // pairing between them is decided by the code that reads these properties.
                object obj = ResourceManager.GetObject("btn_closeformYES", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap btn_control_downNO {
            get {
                // Passing the same resourceCulture value to every call keeps the whole family of
                // btn_control keys resolving against one culture's resources at a time.
                object obj = ResourceManager.GetObject("btn_control_downNO", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap btn_control_downYES {
            get {
                object obj = ResourceManager.GetObject("btn_control_downYES", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap btn_control_mode_singlecycNO {
            get {
                // Key names are ordinary strings to the manager; underscores and the NO/YES
                // suffixes carry no meaning to the lookup.
                object obj = ResourceManager.GetObject("btn_control_mode_singlecycNO", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap btn_control_mode_singlecycYES {
            get {
                // Reading this property when the resources are not embedded under the expected
                // base name throws from GetObject, before the cast is reached.
                object obj = ResourceManager.GetObject("btn_control_mode_singlecycYES", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap btn_control_openNO {
            get {
                // With Culture set to a culture that has no satellite resources, this call falls
                // back to the neutral resources and still finds the key there.
                object obj = ResourceManager.GetObject("btn_control_openNO", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap btn_control_openYES {
            get {
                object obj = ResourceManager.GetObject("btn_control_openYES", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap btn_control_pauseNO {
            get {
                // Returns null rather than throwing when the entry is missing, so a caller that
                // draws this image should be ready for null.
                object obj = ResourceManager.GetObject("btn_control_pauseNO", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap btn_control_pauseYES {
            get {
                object obj = ResourceManager.GetObject("btn_control_pauseYES", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap btn_control_playNO {
            get {
                object obj = ResourceManager.GetObject("btn_control_playNO", resourceCulture);
                // An entry stored under this key as something other than an image, such as a
                // string, makes this cast throw InvalidCastException.
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap btn_control_playYES {
            get {
                object obj = ResourceManager.GetObject("btn_control_playYES", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap btn_control_stopNO {
            get {
                // Each getter is independent of the others; reading btn_control_stopNO does not
                // look up or check btn_control_stopYES.
                object obj = ResourceManager.GetObject("btn_control_stopNO", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap btn_control_stopYES {
            get {
                // The same resourceCulture value is passed on every call; the getter reads it and
                // never modifies it.
                object obj = ResourceManager.GetObject("btn_control_stopYES", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap btn_control_upNO {
            get {
                object obj = ResourceManager.GetObject("btn_control_upNO", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap btn_control_upYES {
            get {
                object obj = ResourceManager.GetObject("btn_control_upYES", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap btn_list_groupNO {
            get {
                object obj = ResourceManager.GetObject("btn_list_groupNO", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap btn_list_groupNO_hui {
            get {
                // btn_list_groupNO_hui and btn_list_groupNO are distinct keys; the lookup matches
                // whole names, so the shorter key never resolves to the longer entry or the
                // reverse.
                object obj = ResourceManager.GetObject("btn_list_groupNO_hui", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap btn_list_groupYES {
            get {
                object obj = ResourceManager.GetObject("btn_list_groupYES", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap btn_list_groupYES_hui {
            get {
                object obj = ResourceManager.GetObject("btn_list_groupYES_hui", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap btn_list_playNO {
            get {
                // The getter name, the key string and the entry name in the resources must stay
                // identical for this property to return an image.
                object obj = ResourceManager.GetObject("btn_list_playNO", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap btn_list_playNO_hui {
            get {
                // btn_list_playNO_hui differs from btn_list_playNO only by its suffix, yet each
                // must exist as its own entry for both properties to return images.
                object obj = ResourceManager.GetObject("btn_list_playNO_hui", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap btn_list_playYES {
            get {
                object obj = ResourceManager.GetObject("btn_list_playYES", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap btn_list_playYES_hui {
            get {
                // Because resourceCulture is static, a Culture change made anywhere in the program
                // between two reads of this property can make the second read return a differently
                // localized image.
                object obj = ResourceManager.GetObject("btn_list_playYES_hui", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap btn_listtoolstrip_addNO {
            get {
                object obj = ResourceManager.GetObject("btn_listtoolstrip_addNO", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap btn_listtoolstrip_addYES {
            get {
                // Nothing checks these key strings against the resources at build time; a typo in
                // this string compiles and only shows up as a null image at run time.
                object obj = ResourceManager.GetObject("btn_listtoolstrip_addYES", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap btn_listtoolstrip_chazhaoNO {
            get {
                object obj = ResourceManager.GetObject("btn_listtoolstrip_chazhaoNO", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap btn_listtoolstrip_chazhaoYES {
            get {
                object obj = ResourceManager.GetObject("btn_listtoolstrip_chazhaoYES", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap btn_listtoolstrip_deleteNO {
            get {
                // ResourceManager keeps the resource sets it has loaded, so after the first lookup
                // for a culture, later reads such as this one reuse that set instead of reopening
                // it.
                object obj = ResourceManager.GetObject("btn_listtoolstrip_deleteNO", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap btn_listtoolstrip_deleteYES {
            get {
                object obj = ResourceManager.GetObject("btn_listtoolstrip_deleteYES", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap btn_listtoolstrip_listNO {
            get {
                object obj = ResourceManager.GetObject("btn_listtoolstrip_listNO", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap btn_listtoolstrip_listYES {
            get {
                // Any exception from locating resources, such as MissingManifestResourceException,
                // surfaces from this getter to the code that reads the property.
                object obj = ResourceManager.GetObject("btn_listtoolstrip_listYES", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap btn_listtoolstrip_mode_danquNO {
            get {
                object obj = ResourceManager.GetObject("btn_listtoolstrip_mode_danquNO", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap btn_listtoolstrip_mode_danquYES {
            get {
                object obj = ResourceManager.GetObject("btn_listtoolstrip_mode_danquYES", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap btn_listtoolstrip_mode_listNO {
            get {
                // btn_listtoolstrip_mode_listNO shares its prefix with btn_listtoolstrip_listNO
                // above, but it is a separate key with its own entry.
                object obj = ResourceManager.GetObject("btn_listtoolstrip_mode_listNO", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap btn_listtoolstrip_mode_listYES {
            get {
                // The property is typed as Bitmap at compile time, but the stored object's type is
                // checked only at run time by the cast.
                object obj = ResourceManager.GetObject("btn_listtoolstrip_mode_listYES", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap btn_listtoolstrip_mode_shunxuNO {
            get {
                object obj = ResourceManager.GetObject("btn_listtoolstrip_mode_shunxuNO", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap btn_listtoolstrip_mode_shunxuYES {
            get {
                // With Culture set to de-DE, reading this property probes de-DE, then de, then the
                // neutral resources, and the first set that contains this key supplies the image.
                object obj = ResourceManager.GetObject("btn_listtoolstrip_mode_shunxuYES", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap btn_listtoolstrip_mode_suijiNO {
            get {
                object obj = ResourceManager.GetObject("btn_listtoolstrip_mode_suijiNO", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap btn_listtoolstrip_mode_suijiYES {
            get {
                object obj = ResourceManager.GetObject("btn_listtoolstrip_mode_suijiYES", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap btn_listtoolstrip_shoucangdaoNO {
            get {
                // Nothing limits how often this getter runs; calling it inside a paint handler
                // repeats the manager lookup on every repaint.
                object obj = ResourceManager.GetObject("btn_listtoolstrip_shoucangdaoNO", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap btn_listtoolstrip_shoucangdaoYES {
            get {
                object obj = ResourceManager.GetObject("btn_listtoolstrip_shoucangdaoYES", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap btn_minformMove {
            get {
                object obj = ResourceManager.GetObject("btn_minformMove", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap btn_minformNO {
            get {
                // The cast result is returned as it is; the getter neither copies the Bitmap nor
                // keeps a reference to it in this class.
                object obj = ResourceManager.GetObject("btn_minformNO", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap btn_minformYES {
            get {
                object obj = ResourceManager.GetObject("btn_minformYES", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap btn_search_closeNO {
            get {
                object obj = ResourceManager.GetObject("btn_search_closeNO", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap btn_search_closeYES {
            get {
                // Lookups for the btn_search keys go through the same shared manager as every
                // other property, so a failure to find the base resources affects them all
                // together.
                object obj = ResourceManager.GetObject("btn_search_closeYES", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap btn_search_downNO {
            get {
                object obj = ResourceManager.GetObject("btn_search_downNO", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap btn_search_downYES {
            get {
                object obj = ResourceManager.GetObject("btn_search_downYES", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap btn_search_upNO {
            get {
                // The key must match the entry name character for character; btn_search_upNO and
                // btn_search_upYES differ only at the end, and each needs its own entry.
                object obj = ResourceManager.GetObject("btn_search_upNO", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap btn_search_upYES {
            get {
                object obj = ResourceManager.GetObject("btn_search_upYES", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap btn_wuqukuNO {
            get {
                // A failed lookup does not mark the key as missing; every later read repeats the
                // same GetObject call and gets the same null.
                object obj = ResourceManager.GetObject("btn_wuqukuNO", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap btn_wuqukuYES {
            get {
                // This key and btn_wuqukuNO above are resolved independently; neither property
                // ever reads the other's value.
                object obj = ResourceManager.GetObject("btn_wuqukuYES", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap close {
            get {
                object obj = ResourceManager.GetObject("close", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap ico_music {
            get {
                // Localization applies per key, so a culture-specific resource set may supply its
                // own ico_music while other images still come from the neutral set.
                object obj = ResourceManager.GetObject("ico_music", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap ico_volume {
            get {
                object obj = ResourceManager.GetObject("ico_volume", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap ico_volumeNO {
            get {
                object obj = ResourceManager.GetObject("ico_volumeNO", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap min {
            get {
                // The short key min is matched only as a whole name, never as a prefix of
                // btn_minformMove or the other min-named entries.
                object obj = ResourceManager.GetObject("min", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap p_bg {
            get {
                object obj = ResourceManager.GetObject("p_bg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap p_bg_volume {
            get {
                // p_bg_volume and p_bg are separate entries; replacing one in the resources leaves
                // the other property's result unchanged.
                object obj = ResourceManager.GetObject("p_bg_volume", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap p_fg {
            get {
                object obj = ResourceManager.GetObject("p_fg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap p_fg_volume {
            get {
                object obj = ResourceManager.GetObject("p_fg_volume", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap p_fg2 {
            get {
                // Keys ending in digits, like p_fg2, are plain names to the manager; the lookup
                // implies no numbering or ordering among p_fg, p_fg2 and p_fg3.
                object obj = ResourceManager.GetObject("p_fg2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap p_fg3 {
            get {
                // Changing Culture between reads of p_fg2 and p_fg3 can make the two images come
                // from different cultures' resources.
                object obj = ResourceManager.GetObject("p_fg3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap p_handle_volume {
            get {
                object obj = ResourceManager.GetObject("p_handle_volume", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap play {
            get {
                // play and play2 look up different entries; a missing play2 entry returns null
                // even when play exists.
                object obj = ResourceManager.GetObject("play", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap play2 {
            get {
                object obj = ResourceManager.GetObject("play2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap s_bg {
            get {
                object obj = ResourceManager.GetObject("s_bg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap s_down {
            get {
                // s_down_down is its own key, not s_down plus a suffix; the manager matches the
                // full string.
                object obj = ResourceManager.GetObject("s_down", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap s_down_down {
            get {
                object obj = ResourceManager.GetObject("s_down_down", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap s_fg {
            get {
                // s_fg and s_fg_down are unrelated keys to the manager; no fallback from one to
                // the other occurs.
                object obj = ResourceManager.GetObject("s_fg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap s_fg_down {
            get {
                object obj = ResourceManager.GetObject("s_fg_down", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap s_up {
            get {
                object obj = ResourceManager.GetObject("s_up", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap s_up_down {
            get {
                object obj = ResourceManager.GetObject("s_up_down", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap sound {
            get {
                // When Culture is null and this runs on a thread whose CurrentUICulture differs
                // from the UI thread's, the lookup follows the calling thread's culture.
                object obj = ResourceManager.GetObject("sound", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap state_play {
            get {
                object obj = ResourceManager.GetObject("state_play", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap ui {
            get {
                // A resource set that lacks the ui entry sends the fallback chain on to the parent
                // culture and finally to the neutral resources before null is returned.
                object obj = ResourceManager.GetObject("ui", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap windows_about_bg {
            get {
                object obj = ResourceManager.GetObject("windows_about_bg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap windows_about_btn_okNO {
            get {
                // windows_about_btn_okNO and windows_about_btn_okYES are looked up separately, so
                // a caller that swaps between them pays one lookup per read.
                object obj = ResourceManager.GetObject("windows_about_btn_okNO", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap windows_about_btn_okYES {
            get {
                object obj = ResourceManager.GetObject("windows_about_btn_okYES", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap wuquku_bg_main {
            get {
                object obj = ResourceManager.GetObject("wuquku_bg_main", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap wuquku_btn_back_False {
            get {
                // Suffixes such as _False, _NO and _YES are part of the literal key, so each of
                // the three wuquku_btn_back properties needs its own entry.
                object obj = ResourceManager.GetObject("wuquku_btn_back_False", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap wuquku_btn_back_NO {
            get {
                object obj = ResourceManager.GetObject("wuquku_btn_back_NO", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap wuquku_btn_back_YES {
            get {
                object obj = ResourceManager.GetObject("wuquku_btn_back_YES", resourceCulture);
                // If the resources store this entry as an Icon or any other non-Bitmap object,
                // this cast throws InvalidCastException.
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap wuquku_btn_go_False {
            get {
                // Like every getter here, this one does no caching of its own; storing the Bitmap
                // in a field is up to the caller.
                object obj = ResourceManager.GetObject("wuquku_btn_go_False", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap wuquku_btn_go_NO {
            get {
                object obj = ResourceManager.GetObject("wuquku_btn_go_NO", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap wuquku_btn_go_YES {
            get {
                // wuquku_btn_go_YES is resolved with the culture in effect at this read, like the
                // _NO and _False variants above.
                object obj = ResourceManager.GetObject("wuquku_btn_go_YES", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap wuquku_btn_new_NO {
            get {
                // Resource sets added for new cultures need this key too, or reads under those
                // cultures fall back to the neutral entry.
                object obj = ResourceManager.GetObject("wuquku_btn_new_NO", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   查找 System.Drawing.Bitmap 类型的本地化资源。
        /// </summary>
        internal static System.Drawing.Bitmap wuquku_btn_new_YES {
            get {
                // The last property keeps the same contract as the others: exact key, shared
                // manager and culture, and null when the entry is missing.
                object obj = ResourceManager.GetObject("wuquku_btn_new_YES", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
