/*
 * Renders a page that switches between two views of a fixed list of six projects: an animated card
 * grid and a detail panel for chosen projects. A static Hide flag picks the view. The first div
 * gets its visible class and content only while Hide is false, and the second only while it is
 * true. A card's info button runs CProject.DisplayItemFull, which flips Hide and flags that
 * project; the detail fragment then renders flagged projects and clears each flag as it goes, and
 * the Retour button flips Hide back. A timer field grows by a quarter second per card so each
 * card's entrance animation starts later than the previous one.
 */
using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.CompilerServices;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using BlazorAnimate;

namespace GithubPages.Pages
{
    /// <summary>
    /// Reached at /project; the page takes no parameters, so everything it shows comes from the
    /// in-class Projects list and the static flags.
    /// </summary>
    [Microsoft.AspNetCore.Components.Route("/project")]
    public class Project : ComponentBase
    {
        /// <summary>
        /// Builds both view wrappers on every render. Sequence numbers stay fixed per source
        /// position, including the ones repeated inside loops, so the renderer can match frames
        /// between renders when Hide flips; renumbering a position makes the diff treat it as new
        /// content.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            __builder.AddMarkupContent(0, "<title> Projets </title>\r\n\r\n");
            __builder.AddMarkupContent(1, "<h2>Projets : </h2>\r\n");
            __builder.OpenElement(2, "div");
            // HideDisplay gives SectionExp while Hide is false and SectionExpHide while it is
            // true, so the wrapper stays in the tree and only its CSS class changes with the view.
            __builder.AddAttribute(3, "class", HideDisplay());
            __builder.AddMarkupContent(4, "\r\n");
            // The grid and its animation settings are emitted only while Hide is false; in the
            // detail view this div is left empty.
            if (!Hide)
            {
                __builder.AddContent(5, "        ");
                __builder.OpenComponent<Animate>(6);
                __builder.AddAttribute(7, "Animation", RuntimeHelpers.TypeCheck<IAnimation>(Animations.ZoomOutUp));
                __builder.AddAttribute(8, "Duration", RuntimeHelpers.TypeCheck<TimeSpan?>(TimeSpan.FromSeconds(0.5)));
                __builder.AddAttribute(9, "Delay", RuntimeHelpers.TypeCheck<TimeSpan?>(TimeSpan.FromSeconds(0.4)));
                __builder.AddAttribute(10, "ChildContent", (RenderFragment)((__builder2) => {
                    __builder2.AddMarkupContent(11, "\r\n            ");
                    __builder2.OpenElement(12, "div");
                    __builder2.AddAttribute(13, "class", "card-columns");
                    __builder2.AddMarkupContent(14, "\r\n");
                    // Reset before the loop so delays restart from the same base each time this
                    // fragment renders; without it they would keep growing from one render to the
                    // next.
                    timer = 0.5f;
                    foreach (CProject item in Projects)
                    {
                        // IncTimer returns null, so this adds no visible text; it is called here
                        // only to advance timer by 0.25 before the Delay below reads it. Traced:
                        // first card 0.5 + 0.25 = 0.75 s, second 1.0 s, sixth 2.0 s.
                        __builder2.AddContent(15, IncTimer());
                        __builder2.AddContent(16, "                    ");
                        __builder2.OpenComponent<Animate>(17);
                        __builder2.AddAttribute(18, "Animation", RuntimeHelpers.TypeCheck<IAnimation>(Animations.ZoomInLeft));
                        __builder2.AddAttribute(19, "Duration", RuntimeHelpers.TypeCheck<TimeSpan?>(TimeSpan.FromSeconds(0.5)));
                        // TimeSpan.FromSeconds(timer) is evaluated at this point, so each card
                        // keeps the delay of its own iteration even though timer keeps changing
                        // afterwards.
                        __builder2.AddAttribute(20, "Delay", RuntimeHelpers.TypeCheck<TimeSpan?>(TimeSpan.FromSeconds(timer)));
                        __builder2.AddAttribute(21, "ChildContent", (RenderFragment)((__builder3) => {
                            __builder3.AddMarkupContent(22, "\r\n                        ");
                            __builder3.OpenElement(23, "div");
                            __builder3.AddAttribute(24, "class", "card");
                            __builder3.AddMarkupContent(25, "\r\n                            ");
                            __builder3.OpenElement(26, "div");
                            __builder3.AddAttribute(27, "class", "card-body");
                            __builder3.AddMarkupContent(28, "\r\n                                ");
                            __builder3.OpenElement(29, "img");
                            __builder3.AddAttribute(30, "class", "card-img-top");
                            __builder3.AddAttribute(31, "src", item.m_ImagePath);
                            __builder3.AddAttribute(32, "alt", "Card image cap");
                            __builder3.CloseElement();
                            __builder3.AddMarkupContent(33, "\r\n                                ");
                            __builder3.OpenElement(34, "h2");
                            __builder3.AddAttribute(35, "class", "card-tittle");
                            __builder3.AddContent(36, item.m_Title);
                            __builder3.CloseElement();
                            __builder3.AddMarkupContent(37, "\r\n                                ");
                            __builder3.OpenElement(38, "h5");
                            __builder3.AddAttribute(39, "class", "card-body");
                            __builder3.AddContent(40, item.m_LittleDescription);
                            __builder3.CloseElement();
                            __builder3.AddMarkupContent(41, "\r\n                                ");
                            __builder3.OpenElement(42, "a");
                            __builder3.AddAttribute(43, "href", item.m_url);
                            __builder3.AddAttribute(44, "class", "ButtonPerso");
                            __builder3.AddContent(45, "Voir");
                            __builder3.CloseElement();
                            __builder3.AddContent(46, "  ");
                            __builder3.OpenElement(47, "button");
                            // Bound to this project's DisplayItemFull with the page as receiver,
                            // so the handler updates that CProject and the page re-renders
                            // afterwards, which is what brings up the detail view.
                            __builder3.AddAttribute(48, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, item.DisplayItemFull));
                            __builder3.AddAttribute(49, "class", "ButtonPerso");
                            __builder3.AddContent(50, "Plus d'informations");
                            __builder3.CloseElement();
                            __builder3.AddMarkupContent(51, "\r\n                            ");
                            __builder3.CloseElement();
                            __builder3.AddMarkupContent(52, "\r\n\r\n                        ");
                            __builder3.CloseElement();
                            __builder3.AddMarkupContent(53, "\r\n                    ");
                        }));
                        __builder2.CloseComponent();
                        __builder2.AddMarkupContent(54, "\r\n");
                    }
                    __builder2.AddMarkupContent(55, "\r\n            ");
                    __builder2.CloseElement();
                    __builder2.AddMarkupContent(56, "\r\n        ");
                }));
                __builder.CloseComponent();
                __builder.AddMarkupContent(57, "\r\n");
            }
            __builder.CloseElement();
            __builder.AddMarkupContent(58, "\r\n\r\n\r\n");
            __builder.OpenElement(59, "div");
            __builder.AddAttribute(60, "class", HideDisplayInv());
            __builder.AddMarkupContent(61, "\r\n    <br>\r\n");
            // Detail view, emitted only while Hide is true, the opposite condition of the grid
            // above.
            if (Hide)
            {
                __builder.AddContent(62, "        ");
                __builder.OpenComponent<Animate>(63);
                __builder.AddAttribute(64, "Animation", RuntimeHelpers.TypeCheck<IAnimation>(Animations.SlideLeft));
                __builder.AddAttribute(65, "Duration", RuntimeHelpers.TypeCheck<TimeSpan?>(TimeSpan.FromSeconds(0.99)));
                __builder.AddAttribute(66, "Delay", RuntimeHelpers.TypeCheck<TimeSpan?>(TimeSpan.FromSeconds(0.4)));
                __builder.AddAttribute(67, "ChildContent", (RenderFragment)((__builder2) => {
                    __builder2.AddMarkupContent(68, "\r\n            ");
                    __builder2.OpenElement(69, "button");
                    __builder2.AddAttribute(70, "class", "ButtonPerso");
                    // SwapHide toggles the static flag back to false; because the callback is
                    // bound to this page, it re-renders and the grid returns.
                    __builder2.AddAttribute(71, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, SwapHide));
                    __builder2.AddContent(72, " Retour ");
                    __builder2.CloseElement();
                    __builder2.AddMarkupContent(73, "\r\n        ");
                }));
                __builder.CloseComponent();
                __builder.AddMarkupContent(74, "\r\n        ");
                __builder.OpenComponent<Animate>(75);
                __builder.AddAttribute(76, "Animation", RuntimeHelpers.TypeCheck<IAnimation>(Animations.SlideLeft));
                __builder.AddAttribute(77, "Duration", RuntimeHelpers.TypeCheck<TimeSpan?>(TimeSpan.FromSeconds(0.99)));
                __builder.AddAttribute(78, "Delay", RuntimeHelpers.TypeCheck<TimeSpan?>(TimeSpan.FromSeconds(0.4)));
                __builder.AddAttribute(79, "ChildContent", (RenderFragment)((__builder2) => {
                    __builder2.AddMarkupContent(80, "\r\n            ");
                    __builder2.OpenElement(81, "div");
                    __builder2.AddAttribute(82, "class", "SectionExp");
                    __builder2.AddMarkupContent(83, "\r\n                <br>\r\n");
                    // Every project with DisplayInfo set gets a section, in list order; the others
                    // are skipped.
                    foreach (CProject bi in Projects)
                    {
                        if (bi.DisplayInfo)
                        {
                            // Counts rendered detail sections in compteur.
                            compteurInc();
                            __builder2.AddContent(84, "                        ");
                            __builder2.OpenElement(85, "h1");
                            __builder2.AddAttribute(86, "class", "card-tittle");
                            __builder2.AddContent(87, " ");
                            __builder2.AddContent(88, bi.m_Title);
                            __builder2.AddContent(89, " ");
                            __builder2.CloseElement();
                            __builder2.AddMarkupContent(90, "\r\n                        ");
                            __builder2.OpenElement(91, "img");
                            __builder2.AddAttribute(92, "class", "img-thumbnail");
                            __builder2.AddAttribute(93, "src", bi.m_ImagePath);
                            __builder2.CloseElement();
                            __builder2.AddMarkupContent(94, "\r\n                        ");
                            __builder2.OpenElement(95, "h1");
                            __builder2.AddAttribute(96, "class", "SectionExp");
                            __builder2.AddContent(97, bi.m_BigDescription);
                            __builder2.CloseElement();
                            __builder2.AddMarkupContent(98, "\r\n                        <br>\r\n                        ");
                            __builder2.OpenElement(99, "h2");
                            __builder2.AddAttribute(100, "class", "accordion");
                            __builder2.AddAttribute(101, "style", "font-family:Consolas;");
                            __builder2.AddContent(102, "Fait avec : ");
                            __builder2.AddContent(103, bi.m_techno);
                            __builder2.CloseElement();
                            __builder2.AddMarkupContent(104, "\r\n");
                            // Called during rendering for its side effect: it clears this
                            // project's DisplayInfo, sets m_boolDisplayInfo, and returns null,
                            // which adds no visible text. Because the flag is cleared here, a
                            // later render of this fragment while Hide stays true shows no section
                            // for this project until DisplayItemFull runs again.
                            __builder2.AddContent(105, bi.SetDisplayTofalse());
                            __builder2.AddMarkupContent(106, "                        <br>\r\n                        ");
                            __builder2.OpenElement(107, "a");
                            __builder2.AddAttribute(108, "href", bi.m_url);
                            __builder2.AddAttribute(109, "class", "ButtonPerso");
                            __builder2.AddContent(110, "Voir !");
                            __builder2.CloseElement();
                            __builder2.AddMarkupContent(111, "\r\n");
                        }
                    }
                    __builder2.AddMarkupContent(112, "                \r\n            ");
                    __builder2.CloseElement();
                    __builder2.AddMarkupContent(113, "\r\n        ");
                }));
                __builder.CloseComponent();
                __builder.AddMarkupContent(114, "\r\n");
            }
            __builder.CloseElement();
        }

        public Project()
        {
        }

    /// <summary>
    /// Holds one project's display data plus a DisplayInfo flag that links the grid's info button
    /// to the detail view. Being nested, it can reach Project's private static m_boolDisplayInfo as
    /// well as SwapHide.
    /// </summary>
    public class CProject
        {
            public uint id;
            public string m_Title;
            public string m_LittleDescription;
            public string m_BigDescription;
            public string m_url;//mettre dans le bouton ici le lien correspond au projet    
            public string m_techno;
            /// <summary>
            /// True only between DisplayItemFull and the detail render that reads it, where
            /// SetDisplayTofalse resets it.
            /// </summary>
            public bool DisplayInfo = false;
            public string m_ImagePath;
            /// <summary>
            /// Argument order differs from field order: techno comes before url and the image path,
            /// and the Projects entries below follow this argument order.
            /// </summary>
            public CProject(uint id,string tittle, string littleD, string bigD,string techno, string url,string img)
        {
                this.id = id;
                m_Title = tittle;
                m_LittleDescription = littleD;
                m_BigDescription = bigD;
                m_techno = techno;
                m_url = url;
                m_ImagePath = img;
        }

            /// <summary>
            /// Toggles the static Hide rather than setting it. It is only reachable from the grid,
            /// where Hide is false, so the toggle lands on true and the detail view shows this
            /// project.
            /// </summary>
            public void DisplayItemFull()
            {

                Project.SwapHide();
                DisplayInfo = true;
            }

            /// <summary>
            /// Returns object so it can be placed inside an AddContent call in the render tree.
            /// </summary>
            public object SetDisplayTofalse()
            {
                DisplayInfo = false;
                Project.m_boolDisplayInfo = true;
                return null;
            } 

        }

        /// <summary>
        /// Base delay in seconds for the card animations; set back to 0.5 at the start of each grid
        /// render and advanced by IncTimer before each card.
        /// </summary>
        public float timer = 0.5f;
        /// <summary>
        /// Per-instance list whose order is the order of cards in the grid and of sections in the
        /// detail view; the id argument is not read by the rendering.
        /// </summary>
        private List<CProject> Projects = new List<CProject>
        {
        new CProject(1,//Key
                        "PortalBounds",//Title
                        "Jeu vidéo mobile en 2D, puzzle game se déroulant dans l'espace",//Description
                        "Jeu vidéo mobile en 2D disponible sur le playstore, Le jeu est un puzzlegame se déroulant dans l'espace, développé avec Paul Martin et Louis Bernard.",
                        "Unity C#",
                        "https://portfolio.example/portalbounds",
                        "./imgproject/portalbounds.jpg"),

            new CProject(2,//Key
                        "StegaSoft",//Title
                        "Logiciel de stéganographie avec interface graphique",//Description
                        "Logiciel fait en collaboration avec Paul Martin, permet de cacher des données dans une image bpm sans changer son visuel, fonctionne avec plusieurs types de cryptages.",
                        "Universal Windows Platform, C# + xaml",
                        "https://portfolio.example/stegasoft",
                        "./imgproject/stega.png"),

            new CProject(3,//Key
                        "LeBonCoinCoin",//Title
                        "Site web ressemblant à Leboncoin pour notre cour de web",//Description
                        "Site web développé en PHP avec le framework Symfony dans le contexte de notre cour de programmation web côté serveur.",
                        "php + Symfony 5 en back, Js + html + css + twig en front",
                        "https://portfolio.example/leboncoincoin",
                        "./imgproject/lbc.png"),

            new CProject(4,//Key
                        "ApiTestingTool",//Title
                        "Petit logiciel pour tester des Api",//Description
                        "Logiciel avec interface graphique fait pour tester des url en post et get en ayant les réponses du serveur.",
                        "Universal Windows Platform, C# + xaml",
                        "https://portfolio.example/testapitool",
                        "./imgproject/api.png"),

            new CProject(5,//Key
                        "HumanLess",//Title
                        "Escape game en 3D dans un univers froid et dévasté",//Description
                        "Jeu vidéo développé lors de notre cour de Bibliothèque graphique avec Hugo Petit, Paul Martin et Marc Durand.",
                        "Unity3D C#",
                        "https://portfolio.example/humanless",
                        "./imgproject/humanless.png"),

            new CProject(6,//Key
                        "Site Web CV",//Title
                        "Site web exposant mes compétences, expériences et mes coordonnées.",//Description
                        "Site CV web côté client fait la technologie blazor.",
                        "Blazor WebAssmembly avec C#,  HTML,CSS (bootstrap) et Js",
                        "https://portfolio.example/",
                        "./imgproject/blazor.png"),
        };
            /// <summary>
            /// Static, so the chosen view is shared by every Project instance and keeps its value
            /// when a new instance is created, while the Projects list and its DisplayInfo flags
            /// are rebuilt with each instance.
            /// </summary>
            public static bool Hide = false;
       
        private int compteur = 0;
        public void compteurInc()
        {
            compteur++;
        }
        /// <summary>
        /// Set to true by SetDisplayTofalse.
        /// </summary>
        private static bool m_boolDisplayInfo { get; set; } = false;
     


        /// <summary>
        /// Static so CProject can call it without a Project reference. Each call flips Hide, so two
        /// calls return to the starting view.
        /// </summary>
        public static void SwapHide()
        {
            if (Hide.Equals(true))
            {
                
                Hide = false;
                return;
            }
            Hide = true;
            return;
        }

        /// <summary>
        /// Mirror of HideDisplay for the detail wrapper: visible class while Hide is true, hidden
        /// class otherwise.
        /// </summary>
        public string HideDisplayInv()
        {
            if(Hide.Equals(true))
            {
                
                return "SectionExp";
            }
            return "SectionExpHide";

        }
        /// <summary>
        /// Class for the grid wrapper: visible while Hide is false.
        /// </summary>
        public string HideDisplay()
        {
            if (Hide.Equals(true))
            {
                return "SectionExpHide";
            }
            return "SectionExp";

        }
    
        /// <summary>
        /// Adds 0.25 to timer and returns null so it can sit in an AddContent call without
        /// rendering text; the grid loop shows the resulting delays.
        /// </summary>
        public object IncTimer()
        {
            timer += 0.25f;
            return null;
        }
        
        
    }
}
