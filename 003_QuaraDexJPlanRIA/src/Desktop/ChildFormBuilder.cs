/*
 * Turns a form description into a child form instance and hands it back through the
 * BuildChildFormCompleted event, together with the caller's custom argument. The constructors
 * accept either an argument dictionary or an init expression, and they derive the other form with
 * ExprHelper, so both are always held. BuildChildFormAsync takes one of three paths. Web forms get
 * an HTMLChildForm at once. A form whose assembly path names the running assembly is created by
 * reflection synchronously. Any other assembly is downloaded with WebClient and the form is
 * created in webClient_OpenReadCompleted. Each Silverlight form created is initialised with the
 * argument dictionary before the event is raised.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using QuaraDex.JPlan.IRIA;
using QuaraDex.JPlan.RIA.Cache;
using QuaraDex.JPlan.DTO.App;
using System.Reflection;
using QuaraDex.JPlan.RIA.Helper;

namespace QuaraDex.JPlan.RIA.Desktop
{
    /// <summary>
    /// 子窗体构造器
    /// </summary>
    public class ChildFormBuilder
    {
        #region 事件定义
        public event EventHandler<BuildChildFormCompletedEventArgs> BuildChildFormCompleted;

        #endregion
        /// <summary>
        /// Kept from BuildChildFormAsync until the download callback runs, so that the completed
        /// event can hand it back to the caller.
        /// </summary>
        private object _customArgs = null;
        /// <summary>
        /// Every constructor fills this field and _initArguments: one comes from the caller and the
        /// other is converted from it, so either form of the arguments is available later.
        /// </summary>
        private string _initExpr;
        private Dictionary<string, string> _initArguments;
        private FormDTO _childFormInfo;

        #region 构造函数
        /// <summary>
        /// 构造子窗体构造器
        /// </summary>
        /// <param name="childFormId">子窗体Id</param>
        /// <param name="initArguments">初始化参数</param>
        public ChildFormBuilder(string childFormId, Dictionary<string, string> initArguments)
            : this(AppCacheManager.Current.FormDictionary[childFormId], initArguments)
        {
        }

        /// <summary>
        /// 构造子窗体构造器
        /// </summary>
        /// <param name="childFormInfo">子窗体信息</param>
        /// <param name="initArguments">初始化参数</param>
        public ChildFormBuilder(FormDTO childFormInfo, Dictionary<string, string> initArguments)
        {
            _initArguments = initArguments;
            _childFormInfo = childFormInfo;
            _initExpr = ExprHelper.BuildInitExpr(initArguments);
        }

        /// <summary>
        /// 构造子窗体构造器
        /// </summary>
        /// <param name="childFormId">子窗体Id</param>
        /// <param name="initExpr">初始化参数</param>
        public ChildFormBuilder(string childFormId, string initExpr)
            : this(AppCacheManager.Current.FormDictionary[childFormId], initExpr)
        {
        }

        /// <summary>
        /// 构造子窗体构造器
        /// </summary>
        /// <param name="childFormInfo">子窗体信息</param>
        /// <param name="initExpr">初始化参数</param>
        public ChildFormBuilder(FormDTO childFormInfo, string initExpr)
        {
            _childFormInfo = childFormInfo;
            _initExpr = initExpr;
            _initArguments = ExprHelper.BuildFormArguments(initExpr);
        }

        #endregion

        #region 公共函数
        /// <summary>
        /// 异步构造子窗体
        /// </summary>
        public void BuildChildFormAsync(object customArgs)
        {
            // Stored in a field because the download path finishes in a separate callback, and
            // that callback has no other way to reach the argument.
            _customArgs = customArgs;
            // Web forms need no assembly, so the completed event fires before this method returns.
            // HTMLChildForm is not passed through InitForm.
            if (_childFormInfo is WebFormDTO)
            {
                HTMLChildForm form = new HTMLChildForm();
                BuildChildFormCompleted(this, new BuildChildFormCompletedEventArgs(form, _customArgs));
            }
            else
            {
                // Any form that is not a WebFormDTO is handled as an SLFormDTO from here on.
                SLFormDTO slFormDTO = _childFormInfo as SLFormDTO;

                //窗体有程序集路径时取窗体的，否则从App取默认程序集路径
                string assemblePath = null;

                // A null or empty per-form path falls back to the DefaultAssemblePath of the
                // owning application, which is looked up by AppId.
                if(slFormDTO.AssemblePath != null && slFormDTO.AssemblePath != "")
                    assemblePath = slFormDTO.AssemblePath;
                else
                    assemblePath = AppCacheManager.Current.AppDictionary[slFormDTO.AppId].DefaultAssemblePath;

                if (assemblePath != null && assemblePath!="")
                {
                    // The comparison lowercases the path, so this assembly name in any casing is
                    // served from the already loaded executing assembly instead of being
                    // downloaded.
                    if (assemblePath.ToLower() == "quaradex.jplan.ria.dll")
                    {
                        Assembly ass = Assembly.GetExecutingAssembly();
                        object formObj = ass.CreateInstance(slFormDTO.ClassName);

                        InitForm(formObj as IChildForm);

                        // On this path the event is raised synchronously, so handlers must be
                        // attached before BuildChildFormAsync is called.
                        BuildChildFormCompleted(this, new BuildChildFormCompletedEventArgs(formObj as IChildForm, _customArgs));

                    }
                    else
                    {
                        //不是当前Silverlight项目，则采用异步加载
                        Uri uri = new Uri(assemblePath, UriKind.RelativeOrAbsolute);
                        // The handler reads this builder's fields. A second build started on the
                        // same builder before the download ends would replace _customArgs.
                        WebClient webClient = new WebClient();
                        webClient.OpenReadCompleted += new OpenReadCompletedEventHandler(webClient_OpenReadCompleted);
                        webClient.OpenReadAsync(uri);
                    }                   
                }
                else
                {
                    // With no assembly path at all the event still fires, carrying a null form, so
                    // the caller learns that nothing could be built.
                    BuildChildFormCompleted(this, new BuildChildFormCompletedEventArgs(null, _customArgs));
                }
            }

        }

        void webClient_OpenReadCompleted(object sender, OpenReadCompletedEventArgs e)
        {
            // On a download error or cancellation no form is built: the user is told, and the
            // completed event does not fire, since the desktop cannot open a window without a form.
            if (e.Error == null && !e.Cancelled)
            {
                SLFormDTO slFormDTO = _childFormInfo as SLFormDTO;
                AssemblyPart assemblyPart = new AssemblyPart();
                // The downloaded stream is loaded as an assembly part and then closed. The class
                // named by ClassName is then created from that assembly.
                Assembly ass = assemblyPart.Load(e.Result);
                e.Result.Close();

                IChildForm child = ass.CreateInstance(slFormDTO.ClassName) as IChildForm;

                InitForm(child);

                BuildChildFormCompleted(this, new BuildChildFormCompletedEventArgs(child, _customArgs));
            }
            else
            {
                MessageBox.Show("窗体加载失败！");
            }

        }

        private void InitForm(IChildForm childForm)
        {
            // Always passes the dictionary form of the arguments, whichever constructor was used.
            childForm.InitForm(_initArguments);
        }
        #endregion

    }
}
