/*
 * Serves a page for maintaining a list of nationalities, and supplies helper objects created once
 * per context. MyProject hands out one lazily created MyComputer, WebUser and AspLog through
 * ThreadSafeObjectProvider, and returns the current HttpRequest and HttpResponse, or null outside
 * a request. On FrameworkInitialize, privado_nacionalidad_aspx builds its control tree in document
 * order from three literal HTML chunks, the usuario label and an anchor. It then registers its
 * file dependencies and switches on request validation. The markup's script lists, searches,
 * saves, updates and deletes records through JSON posts to a web service, while the server only
 * fills the user label.
 */
namespace My {
    using System;
    
    
    /// <summary>
    ///Provides support for the My.Computer feature.
    ///То, что может получить разработчик, зависит от типа проекта
    ///Для получения дополнительных сведений о My.Computer см. http://go.microsoft.com/fwlink/?LinkID=160732.
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "10.0.0.0")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal class MyComputer : global::Microsoft.VisualBasic.Devices.ServerComputer {
        
        /// <summary>
        /// The parameterless constructor is required because ThreadSafeObjectProvider&lt;T&gt; has
        /// a new() constraint and builds MyComputer with new T().
        /// </summary>
        [global::System.Diagnostics.DebuggerHiddenAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public MyComputer() {
        }
    }
    
    /// <summary>
    /// Static holder for the My accessors. Computer, User and Log read a shared provider, while
    /// Request and Response read HttpContext.Current on every call, so those two never hold a value
    /// between requests.
    /// </summary>
    [global::Microsoft.VisualBasic.CompilerServices.StandardModuleAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "10.0.0.0")]
    [global::Microsoft.VisualBasic.HideModuleNameAttribute()]
    internal sealed class MyProject {
        
        /// <summary>
        /// One static provider serves every page instance. The object it returns is kept in the
        /// provider's ContextValue rather than in the provider itself.
        /// </summary>
        private static readonly ThreadSafeObjectProvider<MyComputer> m_ComputerObjectProvider = new ThreadSafeObjectProvider<MyComputer>();
        
        /// <summary>
        /// Same pattern as the computer provider, producing WebUser instances.
        /// </summary>
        private static readonly ThreadSafeObjectProvider<global::Microsoft.VisualBasic.ApplicationServices.WebUser> m_UserObjectProvider = new ThreadSafeObjectProvider<global::Microsoft.VisualBasic.ApplicationServices.WebUser>();
        
        /// <summary>
        /// Same pattern again, producing the AspLog behind the Log property.
        /// </summary>
        private static readonly ThreadSafeObjectProvider<global::Microsoft.VisualBasic.Logging.AspLog> m_LogObjectProvider = new ThreadSafeObjectProvider<global::Microsoft.VisualBasic.Logging.AspLog>();
        
        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.Computer")]
        internal static MyComputer Computer {
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            get {
                // The first read in a context creates the MyComputer, and later reads in that
                // context get the same object back.
                return m_ComputerObjectProvider.GetInstance;
            }
        }
        
        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.User")]
        internal static global::Microsoft.VisualBasic.ApplicationServices.WebUser User {
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            get {
                // Works like Computer: the WebUser is created on first read and reused afterwards.
                return m_UserObjectProvider.GetInstance;
            }
        }
        
        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.Request")]
        internal static global::System.Web.HttpRequest Request {
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            get {
                // The context is read once into a local so that the null check and the dereference
                // see the same object.
                global::System.Web.HttpContext context = global::System.Web.HttpContext.Current;
                // Outside a request, for example on a thread with no HTTP context, Current is null
                // and the property returns null instead of throwing.
                if ((context != null)) {
                    return context.Request;
                }
                else {
                    return null;
                }
            }
        }
        
        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.Response")]
        internal static global::System.Web.HttpResponse Response {
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            get {
                // Same null-guarded lookup as Request, returning the current response or null.
                global::System.Web.HttpContext context = global::System.Web.HttpContext.Current;
                if ((context != null)) {
                    return context.Response;
                }
                else {
                    return null;
                }
            }
        }
        
        [global::System.ComponentModel.Design.HelpKeywordAttribute("My.Application.Log")]
        internal static global::Microsoft.VisualBasic.Logging.AspLog Log {
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            get {
                // Created on first access like the other providers, so merely loading this class
                // never builds a log object.
                return m_LogObjectProvider.GetInstance;
            }
        }
        
        /// <summary>
        /// Lazily creates one T and stores it in a ContextValue&lt;T&gt;. The new() constraint is
        /// what lets GetInstance build T without arguments.
        /// </summary>
        [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        internal sealed class ThreadSafeObjectProvider<T> where T : new() {
            
            /// <summary>
            /// Readonly, so it is assigned only in the constructor and never replaced for the
            /// provider's lifetime.
            /// </summary>
            private readonly global::Microsoft.VisualBasic.MyServices.Internal.ContextValue<T> m_Context;
            
            internal T GetInstance {
                [global::System.Diagnostics.DebuggerHiddenAttribute()]
                get {
                    // A null read means nothing has been stored yet in this context.
                    T Instance = this.m_Context.Value;
                    if ((Instance == null)) {
                        // The new instance is stored right after creation so that later reads in
                        // the same context return it instead of creating another.
                        Instance = new T();
                        this.m_Context.Value = Instance;
                    }
                    return Instance;
                }
            }
            
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerHiddenAttribute()]
            public ThreadSafeObjectProvider() {
                // Each provider creates its own ContextValue here, once.
                this.m_Context = new global::Microsoft.VisualBasic.MyServices.Internal.ContextValue<T>();
            }
        }
    }
}


#pragma warning disable 1591

partial class privado_nacionalidad : global::System.Web.UI.Page, global::System.Web.SessionState.IRequiresSessionState
{
    
    /// <summary>
    /// Backing field for the usuario label. Other code reaches it through the property of the same
    /// name.
    /// </summary>
    [global::System.Runtime.CompilerServices.AccessedThroughProperty("usuario")]
    private global::System.Web.UI.WebControls.Label _usuario;
    
    /// <summary>
    /// Load is attached by hand because the derived page returns false from SupportAutoEvents,
    /// which stops Page_Load from being bound to Load by its name.
    /// </summary>
    public privado_nacionalidad() {
        // Without this subscription Page_Load would never run, and the session check and the user
        // label would be skipped.
        this.Load += new global::System.EventHandler(this.Page_Load);
    }
    
    /// <summary>
    /// The setter is marked Synchronized, so assignments lock on the page instance. The property is
    /// virtual, so a subclass can override it.
    /// </summary>
    protected virtual global::System.Web.UI.WebControls.Label usuario {
        get {
            return this._usuario;
        }
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set {
            this._usuario = value;
        }
    }
    
    /// <summary>
    /// Casts Context.Profile to DefaultProfile. A profile of any other type throws
    /// InvalidCastException.
    /// </summary>
    protected global::System.Web.Profile.DefaultProfile Profile {
        get {
            return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    /// <summary>
    /// A shortcut to the HttpApplication handling the current request.
    /// </summary>
    protected global::System.Web.HttpApplication ApplicationInstance {
        get {
            return this.Context.ApplicationInstance;
        }
    }
}
namespace ASP {
    using System;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    /// <summary>
    /// The page class served for ~/privado/nacionalidad.aspx. It adds control-tree construction,
    /// dependency tracking and tracing to privado_nacionalidad.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class privado_nacionalidad_aspx : privado_nacionalidad {
        
        /// <summary>
        /// Resolved once when the type is initialized. If the helper cannot be found this stays
        /// null and every trace call does nothing.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");
        
        /// <summary>
        /// Shared by all instances, so the dependency list is built only while this flag is still
        /// false.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// The wrapped dependency list from the constructor, kept as object because it is handed
        /// straight back to AddWrappedFileDependencies.
        /// </summary>
        private static object __fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public privado_nacionalidad_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/privado/nacionalidad.aspx";
            // Only the first construction (or more than one, if they run together before the flag
            // is set) builds the list; later pages reuse __fileDependencies.
            if ((privado_nacionalidad_aspx.__initialized == false)) {
                // Two entries: the markup page and its .vb code file, both app-relative.
                dependencies = new string[2];
                dependencies[0] = "~/privado/nacionalidad.aspx";
                dependencies[1] = "~/privado/nacionalidad.aspx.vb";
                __fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set only after the list is stored, so a page that sees the flag also finds
                // __fileDependencies filled in.
                privado_nacionalidad_aspx.__initialized = true;
            }
            // ScriptTimeout is in seconds and is assigned on every page construction, not only the
            // first.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Returning false turns off name-based wiring of Page_ handlers, which is why the base
        /// constructor subscribes Page_Load to Load itself.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control2() {
            global::System.Web.UI.LiteralControl __ctrl;
            
            // When the document is ready, the script fills dropbusqueda from NacionalidadDatos,
            // clearing the initial option first. Buscar sends the selected value as idpuesto,
            // copies the returned nombre into txtnombre, hides Guardar and shows Actualizar,
            // Eliminar and Cancelar. Guardar refuses an empty name, and otherwise posts it and
            // appends the returned option. Actualizar renames the selected option once it
            // succeeds. Eliminar asks for confirmation, then reloads the list. A reply whose
            // mensaje starts with ERROR is shown as an error, and textoPlano escapes server text
            // through jQuery text() before it goes into dialog HTML.
            __ctrl = new global::System.Web.UI.LiteralControl(@"

<!doctype html>
<html lang=""en"">

<head>
	<meta charset=""utf-8""/>
	<title> SALUD * VIVA Online</title>
	
	<link rel=""stylesheet"" href=""../css/layout.css"" type=""text/css"" media=""screen"" />
	<link rel=""stylesheet"" href=""../css/sexyalertbox.css"" type=""text/css"" media=""screen"" />
	
    <!--[if lt IE 9]>
	<link rel=""stylesheet"" href=""css/ie.css"" type=""text/css"" media=""screen"" />
	<script src=""http://html5shim.googlecode.com/svn/trunk/html5.js""></script>
	<![endif]-->
	<script src=""../js/jquery-1.5.2.min.js"" type=""text/javascript""></script>
	<script src=""../js/hideshow.js"" type=""text/javascript""></script>
	<script src=""../js/jquery.tablesorter.min.js"" type=""text/javascript""></script>
	<script type=""text/javascript"" src=""../js/jquery.equalHeight.js""></script>
    <script type=""text/javascript"" src=""../js/jquery.easing.1.3.js""></script>
    <script type=""text/javascript"" src=""../js/sexyalertbox.v1.2.jquery.js""></script>
	<script type=""text/javascript"">




//FUNCION UTILIZADA PARA OCULTAR BOTON ACTUALIZAR,ELIMINAR,CANCELAR Y PARA MOSTRAR EL BOTON GUARDAR, LIMPIAR FORMULARIO Y FOCO A UN TEXTO
	        function inicializa() {
	            document.getElementById('btnguardar').style.display = '';
	            document.getElementById('btnactualizar').style.display = 'none';
	            document.getElementById('btneliminar').style.display = 'none';
	            document.getElementById('btncancelar').style.display = 'none';
	            document.getElementById(""formulario"").reset();
	            document.getElementById('txtnombre').focus();
	        }

	        function cargarDatos() {
	            $.ajax({
	                type: ""POST"",
	                url: ""../WSPuesto.asmx/NacionalidadDatos"",
	                data: ""{}"",
	                contentType: ""application/json; charset=utf-8"",
	                dataType: ""json"",
	                success: datossi,
	                error: datosno
	            });
	        }

	        function datossi(msg) {
	            $(""#dropbusqueda"").html("""");
	            $.each(msg.d, function () {
	                $(""#dropbusqueda"").append($(""<option></option>"").attr(""value"", this.idpuesto).text(this.nombre))
	            });
	        }

	        function datosno(msg) {
	            alert('Error: ' + msg.responseText);
	        }

	        function textoPlano(texto) {
	            return $('<div/>').text(String(texto)).html();
	        }

	        //FUNCION PARA MOSTRAR LAS UsuarioS EN EL DROP DOWN
	        $(document).ready(function () {


	            cargarDatos();

	            //When page loads...
	            $("".tab_content"").hide(); //Hide all content
	            $(""ul.tabs li:first"").addClass(""active"").show(); //Activate first tab
	            $("".tab_content:first"").show(); //Show first tab content

	            //On Click Event
	            $(""ul.tabs li"").click(function () {

	                $(""ul.tabs li"").removeClass(""active""); //Remove any ""active"" class
	                $(this).addClass(""active""); //Add ""active"" class to selected tab
	                $("".tab_content"").hide(); //Hide all tab content

	                var activeTab = $(this).find(""a"").attr(""href""); //Find the href attribute value to identify the active tab + content
	                $(activeTab).fadeIn(); //Fade in the active ID content
	                return false;
	            });


	            //BOTON BUSCAR USUARIO
	            $('#btnbuscar').click(function () {
	                var idpuesto = document.getElementById('dropbusqueda').value;

	                $.ajax({
	                    type: ""POST"",
	                    url: ""../WSPuesto.asmx/NacionalidadBuscar"",
	                    data: '{idpuesto: ""' + idpuesto + '""}',
	                    contentType: ""application/json; charset=utf-8"",
	                    dataType: ""json"",
	                    success: buscarsi,
	                    error: buscarno
	                });

	            });

	            function buscarsi(msg) {
	                $.each(msg.d, function () {
	                    document.getElementById('txtnombre').value = this.nombre;
	                    document.getElementById('btnactualizar').style.display = '';
	                    document.getElementById('btneliminar').style.display = '';
	                    document.getElementById('btncancelar').style.display = '';
	                    document.getElementById('btnguardar').style.display = 'none';
	                });
	            }
	            function buscarno(msg) {
	                Sexy.error(""<h1>Control Medico Web</h1><br/><p>"" + textoPlano(msg.responseText) + ""</p>"");
	            }

	            //BOTON GUARDA PUESTO
	            $('#btnguardar').click(function () {
	                var nombre = document.getElementById('txtnombre').value;
	                var mensaje = ""Ingrese la nacionalidad"";
	                if (!nombre)
	                    Sexy.error(""<h1>Control Medico Web</h1><br/><p>"" + mensaje + ""</p>"");
	                else {
	                    $.ajax({
	                        type: ""POST"",
	                        url: ""../WSPuesto.asmx/NacionalidadGuardar"",
	                        data: '{nombre: ""' + nombre + '""}',
	                        contentType: ""application/json; charset=utf-8"",
	                        dataType: ""json"",
	                        success: guardarsi,
	                        error: guardarno
	                    });
	                }
	            });

	            function guardarsi(msg) {
	                $.each(msg.d, function () {
	                    var mensaje = this.mensaje;
	                    if (mensaje.substring(0, 5) == ""ERROR"")
	                        Sexy.error(""<h1>Control Medico Web</h1><br/><p>"" + textoPlano(mensaje) + ""</p>"");
	                    else
	                        Sexy.info(""<h1>Control Medico Web</h1><br/><p>"" + textoPlano(mensaje) + ""</p>"");

	                    $(""#dropbusqueda"").append($(""<option></option>"").attr(""value"", this.idpuesto).text(this.nombre));
	                    document.getElementById('formulario').reset();
	                });
	            }
	            function guardarno(msg) {
	                //.responseText
	                Sexy.error(""<h1>Control Medico Web</h1><p>"" + textoPlano(msg.responseText) + ""</p>"");
	            }

	            //BOTON ACTUALIZAR LA PUESTO SELECCIONADA
	            $('#btnactualizar').click(function () {
	                var idpuesto = document.getElementById('dropbusqueda').value;
	                var nombre = document.getElementById('txtnombre').value;
	                //alert(""hola"");


	                $.ajax({
	                    type: ""POST"",
	                    url: ""../WSPuesto.asmx/NacionalidadActualizar"",
	                    data: '{idpuesto: ""' + idpuesto + '"", nombre: ""' + nombre + '""}',
	                    contentType: ""application/json; charset=utf-8"",
	                    dataType: ""json"",
	                    success: actualizasi,
	                    error: actualizano
	                });

	            });

	            function actualizasi(msg) {
	                $.each(msg.d, function () {
	                    var mensaje = this.mensaje;
	                    if (mensaje.substring(0, 5) == ""ERROR"")
	                        Sexy.error(""<h1>Control Medico Web</h1><br/><p>"" + textoPlano(mensaje) + ""</p>"");
	                    else {
	                        Sexy.info(""<h1>Control Medico Web</h1><br/><p>"" + textoPlano(mensaje) + ""</p>"");
	                        var posicion = document.getElementById('dropbusqueda').selectedIndex;
	                        document.getElementById('dropbusqueda').options[posicion].text = document.getElementById('txtnombre').value;
	                        inicializa();
	                    }
	                });
	            }
	            function actualizano(msg) {
	                //.responseText
	                Sexy.error(""<h1>Control Medico Web</h1><p>"" + textoPlano(msg.responseText) + ""</p>"");
	            }

	            //BOTON ELIMINAR EL PUESTO SELECCIONADO
	            $('#btneliminar').click(function () {
	                Sexy.confirm('<h1>Advertencia</h1><p>¿Deseas Eliminar el registro seleccionado?</p><p>Pulsa ""Ok"" para continuar, o pulsa ""Cancelar"" para salir.</p>', { onComplete:
          function (returnvalue) {
              if (returnvalue) {

                  var idpuesto = document.getElementById('dropbusqueda').value;

                  $.ajax({
                      type: ""POST"",
                      url: ""../WSPuesto.asmx/NacionalidadEliminar"",
                      data: '{idpuesto: ""' + idpuesto + '""}',
                      contentType: ""application/json; charset=utf-8"",
                      dataType: ""json"",
                      success: eliminasi,
                      error: eliminano
                  });
              }
          }
	                });
	            });

	            function eliminasi(msg) {
	                $.each(msg.d, function () {
	                    var mensaje = this.mensaje;
	                    if (mensaje.substring(0, 5) == ""ERROR"")
	                        Sexy.error(""<h1>Control Medico Web</h1><br/><p>"" + textoPlano(mensaje) + ""</p>"");
	                    else {
	                        Sexy.info(""<h1>Control Medico Web</h1><br/><p>"" + textoPlano(mensaje) + ""</p>"");
	                        inicializa();
	                        cargarDatos();
	                    }
	                });
	            }
	            function eliminano(msg) {
	                Sexy.error(""<h1>Control Medico Web</h1><p>"" + textoPlano(msg.responseText) + ""</p>"");
	            }

	            //BOTON CANCELAR OPERACION ACTUALIZAR O ELIMINAR
	            $('#btncancelar').click(function () {
	                document.getElementById('btnguardar').style.display = '';
	                document.getElementById('btnactualizar').style.display = 'none';
	                document.getElementById('btneliminar').style.display = 'none';
	                document.getElementById('btncancelar').style.display = 'none';
	                document.getElementById(""formulario"").reset();
	                document.getElementById('txtnombre').focus();
	            });

	        });







</script>


</head>


<body>
<form id=""formulario"" >
	<header id=""header"">
		<hgroup>
			<h1 class=""site_title""><a href=""menu.aspx"">SALUD * VIVA Online</a></h1>
			<h2 class=""section_title"">SALUD * VIVA</h2><div class=""btn_view_site""></div>
		</hgroup>
	</header> <!-- end of header bar -->
	
	<section id=""secondary_bar"">
		<div class=""user"">
			<p>Usuario Conectado: ");
            // Five arguments for the trace helper: the control, then four fixed values, all passed
            // along unchanged.
            object[] parameters = new object[5];
            parameters[0] = __ctrl;
            parameters[1] = null;
            parameters[2] = 113;
            parameters[3] = 10840;
            parameters[4] = true;
            // When the helper was not found this call does nothing, so the page renders the same
            // with or without tracing.
            this.__PageInspector_SetTraceData(parameters);
            return __ctrl;
        }
        
        /// <summary>
        /// Looks the helper type up by its assembly-qualified name with throwOnError false, so a
        /// missing assembly gives null instead of an exception. GetMethod also returns null if no
        /// public method has that name.
        /// </summary>
        private static global::System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            global::System.Type helperType = Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualStudio.Web.PageInspector.Tracing, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", false, false);
            if ((helperType != null)) {
                return helperType.GetMethod(helperName);
            }
            else {
                return null;
            }
        }
        
        private void __PageInspector_SetTraceData(object[] parameters) {
            if ((__PageInspector_SetTraceDataMethod != null)) {
                // Invoked with a null target, so the helper method has to be static. The array
                // supplies its arguments in order.
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlusuario() {
            global::System.Web.UI.WebControls.Label __ctrl;
            // Assigns through the usuario property so the field is set while the tree is built in
            // FrameworkInitialize, before Page_Load writes Session["idusuario"] into it.
            this.usuario = new global::System.Web.UI.WebControls.Label();
            __ctrl = this.usuario;
            // The theme skin is applied first, so the Text, style and ID set below override any
            // values the skin provides.
            __ctrl.ApplyStyleSheetSkin(this);
            // Starts empty; Page_Load fills it when the session check passes.
            __ctrl.Text = "";
            System.Web.UI.IAttributeAccessor __attributeAccessor = ((System.Web.UI.IAttributeAccessor)(__ctrl));
            // The inline style is set as an attribute, giving the rendered label bold, uppercase
            // green text with a white shadow.
            __attributeAccessor.SetAttribute("style", "text-transform:uppercase;color:#04B404;text-shadow: 1px 1px white; font-weight:bolder;");
            // The ID also names the control for the usuario field; the client script does not
            // refer to it.
            __ctrl.ID = "usuario";
            object[] parameters = new object[5];
            parameters[0] = __ctrl;
            parameters[1] = null;
            parameters[2] = 10953;
            parameters[3] = 154;
            parameters[4] = false;
            // Same trace call as the other builders, with this control's own values.
            this.__PageInspector_SetTraceData(parameters);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control3() {
            global::System.Web.UI.LiteralControl __ctrl;
            
            __ctrl = new global::System.Web.UI.LiteralControl(@"</p>
			<!-- <a class=""logout_user"" href=""#"" title=""Logout"">Logout</a> -->
		</div>
		<div class=""breadcrumbs_container"">
			<article class=""breadcrumbs""><a href=""menu.aspx"">SALUD * VIVA Online</a> <div class=""breadcrumb_divider""></div> <a class=""current"">Web</a></article>
		</div>
	</section><!-- end of secondary bar -->
	
	<aside id=""sidebar"" class=""column"">

        <h3>PACIENTES</h3>
		<ul class=""toggle"">
            <li class=""icn_new_article""><a href=""pacienteconsulta.aspx"">Consulta</a></li>
			<li class=""icn_edit_article""><a href=""paciente.aspx"">Paciente</a></li>
			<li class=""icn_categories""><a  href=""pacientehistorial.aspx"">Historial</a></li>
		</ul>
        <h3>MEDICAMENTOS</h3>
		<ul class=""toggle"">
            <li class=""icn_folder""><a href=""ingresomedicina.aspx"">Compra de medicamento</a></li>
            
		</ul>
		<h3>DATOS DE CONSULTA</h3>
		<ul class=""toggle"">
			<li class=""icn_folder""><a href=""tratamiento.aspx"">Tratamientos</a></li>
			<li class=""icn_folder""><a href=""sintoma.aspx"">Sintomas</a></li>
            <li class=""icn_folder""><a href=""partedelcuerpo.aspx"">Partes del cuerpo</a></li>
            
		</ul>
        <h3>DATOS GENERALES</h3>
		<ul class=""toggle"">
		    <!--<li class=""icn_folder""><a href=""empresa.aspx"">Clinica</a></li>-->
		    <li class=""icn_folder""><a href=""empleado.aspx"">Empleados</a></li>
            <li class=""icn_folder""><a href=""empleadopuesto.aspx"">Cargos</a></li>
            		    <li class=""icn_folder""><a href=""profesion.aspx"">Profesiones</a></li>
            <li class=""icn_folder""><a href=""#"" style=""color:#04B404;text-shadow: 1px 1px white; font-weight:bolder;"">Nacionalidades</a></li>
            <li class=""icn_folder"">");
            object[] parameters = new object[5];
            parameters[0] = __ctrl;
            parameters[1] = null;
            parameters[2] = 11107;
            parameters[3] = 1702;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control5() {
            global::System.Web.UI.LiteralControl __ctrl;
            
            // The only child of the empresa.aspx anchor, rendered as its link text.
            __ctrl = new global::System.Web.UI.LiteralControl("Datos Clinica");
            object[] parameters = new object[5];
            parameters[0] = __ctrl;
            parameters[1] = null;
            parameters[2] = 12847;
            parameters[3] = 13;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlAnchor __BuildControl__control4() {
            global::System.Web.UI.HtmlControls.HtmlAnchor __ctrl;
            // A server-side HtmlAnchor rather than plain markup, so it joins the control tree
            // between the two literal chunks around it.
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlAnchor();
            
            __ctrl.HRef = "empresa.aspx";
            
            global::System.Web.UI.LiteralControl __tmp;
            // The literal child is built before it is attached, so it goes through the trace call
            // like every other control.
            __tmp = this.__BuildControl__control5();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // AddParsedSubObject makes the literal a child that the anchor renders between its
            // opening and closing tags.
            __parser.AddParsedSubObject(__tmp);
            object[] parameters = new object[5];
            parameters[0] = __ctrl;
            parameters[1] = null;
            parameters[2] = 12809;
            parameters[3] = 55;
            parameters[4] = false;
            this.__PageInspector_SetTraceData(parameters);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.LiteralControl __BuildControl__control6() {
            global::System.Web.UI.LiteralControl __ctrl;
            
            // The last chunk: it closes the sidebar, then renders the main area with the txtnombre
            // field, the four buttons (only Guardar visible at first) and the dropbusqueda select
            // holding one placeholder option, which the client script replaces on load.
            __ctrl = new global::System.Web.UI.LiteralControl(@"</li>
		
        </ul>
		<h3>USUARIOS</h3>
		<ul class=""toggle"">
			<li class=""icn_add_user""><a href=""usuario.aspx"">Usuarios</a></li>
<!--			<li class=""icn_view_users""><a href=""usuarioperfil.aspx"">Perfiles</a></li>
			<li class=""icn_profile""><a href=""usuariorol.aspx"">Roles</a></li>-->
		    <li class=""icn_profile""><a href=""usuarioactualizar.aspx"">Cambiar Contrasena</a></li>
		<li class=""icn_profile""><a href=""logout.aspx"">Cerrar sesion</a></li>
		</ul>
		
		<footer>
			<hr />
			<p><strong>Copyright &copy; 2012 Control medico web 1.0</strong></p>
			
		</footer>


	</aside><!-- end of sidebar -->
	
	<section id=""main"" class=""column"">
		
				
				
		<article class=""module width_full"">
			<header><h3>DATOS Nacionalidad</h3></header>
				<div class=""module_content"">
						<fieldset style=""width:48%; float:left; margin-right: 3%;""> <!-- to make two field float next to one another, adjust values accordingly -->
							<label>NOMBRE</label>
							<input type=""text"" id=""txtnombre"" style=""width:92%;""/>
						</fieldset> &nbsp;&nbsp;
						
						&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; &nbsp;&nbsp;
						
						&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;
                         <div class=""clear""></div>
				</div>
			<footer>
					<div class=""submit_linkizquierda"">
					    <input type=""button"" id=""btnguardar"" class=""youtube"" value=""Guardar""/>
                        <input type=""button"" id=""btnactualizar"" class=""youtube"" value=""Actualizar"" style=""display:none;""/>
                        <input type=""button"" id=""btneliminar"" class=""youtube"" value=""Eliminar"" style=""display:none;"" />
                        <input type=""button"" id=""btncancelar"" class=""youtube"" value=""Cancelar"" style=""display:none;""/>
				</div>
               
                <div class=""submit_link"">
					Busqueda
                    <select id=""dropbusqueda"" >
						<option>Seleccione</option>
						
					</select>
					<input type=""button"" id=""btnbuscar"" class=""youtube"" value=""Buscar""/>
               	</div>
			</footer>
		</article><!-- end of post new article -->
		
		<!-- end of styles article -->
		<div class=""spacer""></div>
	</section>

</form>
</body>

</html>
");
            object[] parameters = new object[5];
            parameters[0] = __ctrl;
            parameters[1] = null;
            parameters[2] = 12864;
            parameters[3] = 2210;
            parameters[4] = true;
            this.__PageInspector_SetTraceData(parameters);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(privado_nacionalidad_aspx __ctrl) {
            // Culture is set up before any child is created, so controls built below see the
            // page's culture.
            this.InitializeCulture();
            global::System.Web.UI.LiteralControl __ctrl2;
            global::System.Web.UI.WebControls.Label __ctrl1;
            global::System.Web.UI.LiteralControl __ctrl3;
            global::System.Web.UI.HtmlControls.HtmlAnchor __ctrl4;
            global::System.Web.UI.LiteralControl __ctrl6;
            __ctrl2 = this.__BuildControl__control2();
            // The page itself is the parent, and IParserAccessor adds each child as if it had been
            // parsed from markup.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl2);
            // The label sits between the chunk that ends with "Usuario Conectado:" and the chunk
            // that closes that paragraph.
            __ctrl1 = this.__BuildControlusuario();
            __parser.AddParsedSubObject(__ctrl1);
            __ctrl3 = this.__BuildControl__control3();
            __parser.AddParsedSubObject(__ctrl3);
            // The anchor goes after the chunk that leaves a list item open and before the chunk
            // that closes it.
            __ctrl4 = this.__BuildControl__control4();
            __parser.AddParsedSubObject(__ctrl4);
            __ctrl6 = this.__BuildControl__control6();
            __parser.AddParsedSubObject(__ctrl6);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Base initialization runs first; the tree is built after it and before Load, which is
            // why usuario already exists when Page_Load runs.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            // Registers the shared list built in the constructor, so the page is tied to both the
            // markup page and its code file.
            this.AddWrappedFileDependencies(__fileDependencies);
            // Turns on request validation, so later reads of form, query-string and cookie values
            // are checked for markup-like content and throw if it is found.
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // A fixed per-type constant that the framework uses to identify this page class.
            return 1856785679;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            // Only delegates to the base pipeline, which runs initialization, Load and rendering
            // in that order.
            base.ProcessRequest(context);
        }
    }
}
