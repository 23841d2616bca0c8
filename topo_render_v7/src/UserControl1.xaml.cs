/*
 * Builds a WPF 3D scene from an array of surfaces, each a flat list of points read three at a time
 * as triangles, and lets the user orbit, pan, zoom and mark points on it. load_topo scans every
 * point for the bounding box, shifts all vertices so the box centre sits at the origin, and builds
 * one coloured model per surface. It then adds a light and a camera whose transform group chains a
 * rotation, a pan translation and a scale. The mouse handlers only change those shared transform
 * objects, while hit tests add the centre back so the readouts and the send_cor event use input
 * coordinates. Clicks append marker triangles after the surfaces and the light, and cont_bo and
 * num_tr record where the surfaces end so the refresh handlers can strip markers.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Media3D;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Interop;



namespace topo_render_v7
{
    public partial class UserControl1 : UserControl
    {
        /// <summary>
        /// True while the perspective view is shown, so the next click on the flat button switches
        /// to the top-down orthographic camera.
        /// </summary>
        private bool fl_bo = true;
        /// <summary>
        /// The surfaces this control was constructed with; only the first NuSu entries are used.
        /// </summary>
        public MaSur[] MaSu = new MaSur[1000];
        /// <summary>
        /// Bounding box of all input points, its centre, and the corner offset distance used when
        /// check_ is set; load_topo fills them and the handlers read them to convert between scene
        /// and input coordinates.
        /// </summary>
        double maxx, minx, maxy, miny, maxz, minz, cenx, ceny, cenz, wid;
        /// <summary>
        /// Holds the surface models first, then the light, then any click markers, in that order;
        /// refre_Click relies on this layout.
        /// </summary>
        Model3DGroup topo = new Model3DGroup();
        /// <summary>
        /// Both are incremented once per surface in load_topo, so they stay equal until markers
        /// exist; each marker then raises cont_bo by one, making cont_bo minus num_tr the marker
        /// count.
        /// </summary>
        int cont_bo, num_tr;
        /// <summary>
        /// Scratch vertices reused for every triangle that load_topo builds.
        /// </summary>
        Point3D p1, p2, p3;
        /// <summary>
        /// Raised on each left click that hits the terrain, carrying the hit point in the input
        /// coordinate frame.
        /// </summary>
        public event MyControlEventHandler send_cor;
        public delegate void MyControlEventHandler(object sender, MyControlEventArgs args);
        /// <summary>
        /// Shared brush for the flat button; its image is swapped between the two view modes.
        /// </summary>
        ImageBrush Img = new ImageBrush();
        /// <summary>
        /// Last pointer position over the viewport; it is updated on every move, so each drag step
        /// uses only the delta since the previous event.
        /// </summary>
        private Point lastMousePosition;
        private bool isRightMouseDown;
        /// <summary>
        /// Kept as fields because the drag handler edits this rotation object in place, which turns
        /// the camera without rebuilding its transform group.
        /// </summary>
        private QuaternionRotation3D cameraQuaternionRotation;
        private RotateTransform3D cameraRotationTransform;
        Transform3DGroup cameraTransformGroup;
        /// <summary>
        /// Pan and zoom objects are created once and reused by every camera, so their values
        /// survive camera switches and reloads unless a handler resets them.
        /// </summary>
        TranslateTransform3D panTransform = new TranslateTransform3D();
        ScaleTransform3D zoom = new ScaleTransform3D(1, 1, 1);
        /// <summary>
        /// Accumulated orbit rotation; each drag step is multiplied onto it and the result is
        /// written back to cameraQuaternionRotation.
        /// </summary>
        Quaternion currentRotation = Quaternion.Identity;
        /// <summary>
        /// When true, load_topo replaces each triangle corner with a point offset from the corner's
        /// edges by wid.
        /// </summary>
        bool check_ = false;
        /// <summary>
        /// Number of palette entries in GetSurfaceColor; surface colours and legend rows both cycle
        /// from 1 to this value.
        /// </summary>
        private const int LegendColorCount = 9;
        public int NuSu = 0;

        /// <summary>
        /// Stores the surfaces before load_topo runs, because load_topo reads MaSu and NuSu and
        /// writes to the named boxes that InitializeComponent creates. The orbit, wheel and button
        /// handlers are attached here, alongside those wired in the markup.
        /// </summary>
        public UserControl1(MaSur[]  ms,int ns)
        {
            MaSu = ms;
            NuSu = ns;
            InitializeComponent();
            mainViewport.MouseMove += Viewport_MouseMove;
            mainViewport.MouseWheel += MainViewport_MouseWheel;
            mainViewport.MouseDown += MainViewport_MouseDown;
            mainViewport.MouseUp += MainViewport_MouseUp;
            RenderOptions.ProcessRenderMode = RenderMode.Default;
            load_topo();
        }

        /// <summary>
        /// Rebuilds the whole scene from MaSu: bounding box pass, legend, one mesh per surface, the
        /// light, then a fresh perspective camera at the starting orbit. It only appends, so a
        /// caller that reloads must first clear mainViewport and topo and zero cont_bo and num_tr.
        /// </summary>
        public void load_topo()
        {
            double up1x, up2x, down1x, up1y, up2y, down1y;
            double nup1x, nup2x, nup1y, nup2y;
            double n1x, n1y, n1z;
            double z, z2, z3;
            // Palette index for the current surface; it starts at 1 and wraps after
            // LegendColorCount, which matches PopulateLegend.
            int col = 1;
            // The extremes start at opposite sentinels so the first point replaces them; input
            // coordinates are expected to lie within ±1e10.
            maxx = -10000000000;
            maxy = -10000000000;
            maxz = -10000000000;
            minx = 10000000000;
            miny = 10000000000;
            minz = 10000000000;
         
            for (int cont = 0; cont < NuSu; cont++)
            {
                foreach (coor c in MaSu[cont].msu)
                {
                    up1x = c.cox;
                    up1y = c.coy;
                    z = c.coz;

                    if (up1x > maxx)
                    {
                        maxx = up1x;
                    }
                    if (up1y > maxy)
                    {
                        maxy = up1y;
                    }
                    if (z > maxz)
                    {
                        maxz = z;
                    }

                    if (up1x < minx)
                    {
                        minx = up1x;
                    }
                    if (up1y < miny)
                    {
                        miny = up1y;
                    }
                    if (z < minz)
                    {
                        minz = z;
                    }
                }
            }  



            // Centre of the box; every vertex is shifted by it so that orbit and zoom pivot on the
            // data centre. Example: x values from 1000 to 1900 give cenx 1450.
            cenx = (maxx + minx) / 2;
            ceny = (maxy + miny) / 2;
            cenz = (maxz + minz) / 2;

            // Offset distance for check_ mode is one three-thousandth of the shorter horizontal
            // extent; a 900 by 600 box gives 0.2.
            wid = Math.Min(maxx-minx,maxy-miny)/3000;


            max_x.Text = do_de(maxx);
            max_y.Text = do_de(maxy);
            min_x.Text = do_de(minx);
            min_y.Text = do_de(miny);

            // The legend is built before the meshes and uses the same colour cycle, so row i
            // matches surface i.
            PopulateLegend();

            for (int cont = 0; cont < NuSu; cont++)
            {
                // Running vertex index; each triangle gets three fresh positions, so no vertex is
                // shared and every face keeps its own flat normal.
                int tn = 0;


                
                var triangleMesh = new MeshGeometry3D();
                // Points are consumed as consecutive triples: the body advances i twice and the
                // for step once more, so each list is expected to hold whole triangles.
                for (int i = 0; i < MaSu[cont].msu.Count; i++)
                {
                    up1x = MaSu[cont].msu[i].cox - cenx;
                    up1y = MaSu[cont].msu[i].coy - ceny;
                    z = MaSu[cont].msu[i].coz - cenz;

                    i++;

                    up2x = MaSu[cont].msu[i].cox - cenx;
                    up2y = MaSu[cont].msu[i].coy - ceny;
                    z2 = MaSu[cont].msu[i].coz - cenz;

                    i++;

                    down1x = MaSu[cont].msu[i].cox - cenx;
                    down1y = MaSu[cont].msu[i].coy - ceny;
                    z3 = MaSu[cont].msu[i].coz - cenz;

                    // These edges feed the z component of a cross product, whose sign gives the
                    // triangle's winding as seen from above.
                    nup1x = down1x - up1x;
                    nup1y = down1y - up1y;
                    nup2x = down1x - up2x;
                    nup2y = down1y - up2y;

                    // A negative value means clockwise seen from +Z, so the second and third
                    // corners are swapped to make every triangle counterclockwise, which points
                    // its front face and its CalculateNormal result upward. Example: (0,0), (0,1),
                    // (1,0) give edges (1,0) and (1,-1) and a cross product of −1, so the last two
                    // corners swap.
                    if ((nup1x * nup2y - nup1y * nup2x) < 0)
                    {
                        n1x = up2x;
                        up2x = down1x;
                        down1x = n1x;
                        n1y = up2y;
                        up2y = down1y;
                        down1y = n1y;
                        n1z = z2;
                        z2 = z3;
                        z3 = n1z;
                    }

                    // Each corner is computed from the edge arriving at it and the edge leaving
                    // it; the argument lists rotate so that p1, p2 and p3 come from the second,
                    // third and first corners, which keeps the cyclic order and therefore the
                    // winding.
                    if (check_ == true)
                    {
                        p1 = ret_pto3d(up1x, up2x, down1x, up1y, up2y, down1y, z2, wid);
                        p2 = ret_pto3d(up2x, down1x, up1x, up2y, down1y, up1y, z3, wid);
                        p3 = ret_pto3d(down1x, up1x, up2x, down1y, up1y, up2y, z, wid);
                    }
                    else
                    {
                        p1 = new Point3D(up1x, up1y, z);
                        p2 = new Point3D(up2x, up2y, z2);
                        p3 = new Point3D(down1x, down1y, z3);
                    }
                    triangleMesh.Positions.Add(p1);
                    triangleMesh.Positions.Add(p2);
                    triangleMesh.Positions.Add(p3);

                    triangleMesh.TriangleIndices.Add(tn++);
                    triangleMesh.TriangleIndices.Add(tn++);
                    triangleMesh.TriangleIndices.Add(tn++);

                    // All three corners get the same normal, which gives flat shading per
                    // triangle.
                    Vector3D normal = CalculateNormal(p1, p2, p3);
                    triangleMesh.Normals.Add(normal);
                    triangleMesh.Normals.Add(normal);
                    triangleMesh.Normals.Add(normal);
                }
                // Both counters advance once per surface, so after the loop they both equal NuSu.
                num_tr++;
                cont_bo++;

                Material mat = new DiffuseMaterial(new SolidColorBrush(GetSurfaceColor(col)));

                // create a geometry model for the surface
                var triangleModel = new GeometryModel3D(triangleMesh, mat);
                triangleModel.BackMaterial = mat;  // render both front and back faces

                topo.Children.Add(triangleModel);

                col++;

                // Wrap after the last palette entry; ten surfaces use colours 1 to 9 and then 1
                // again.
                if (col > LegendColorCount)
                {
                    col = 1;
                }
            }
            // The whole group sits in one visual, so later additions to topo, such as markers,
            // appear without touching the viewport.
            var modelVisual = new ModelVisual3D();
            modelVisual.Content = topo;
            mainViewport.Children.Add(modelVisual);

            DirectionalLight light = new DirectionalLight();
            light.Color = Colors.White;
            // The light shines downward and slightly along +Y, striking the upward front faces
            // produced by the winding swap.
            light.Direction = new Vector3D(0, 0.6, -1);

            // The light is added after all surfaces, so it occupies index NuSu in topo and markers
            // start at NuSu plus one.
            topo.Children.Add(light);

            // The camera sits on the Z axis at the larger horizontal extent above the centred data
            // and looks straight down before its transform applies; a 900 by 600 box puts it at
            // 900.
            PerspectiveCamera Cam3d = new PerspectiveCamera();
            // Position the camera above the center
            Cam3d.Position = new Point3D(0, 0, Math.Max(maxx - minx, maxy - miny));
            // Point the camera straight down
            Cam3d.LookDirection = new Vector3D(0, 0, -1);
            // Field of view
            Cam3d.FieldOfView = 52;

            mainViewport.Camera = Cam3d;

            // The camera transform rotates the camera about the origin, and the origin is the data
            // centre, so combining a 70 degree tilt about X with a 45 degree turn about Z gives an
            // oblique starting view.
            Quaternion rotationX = new Quaternion(new Vector3D(1, 0, 0), 70); // rotate 70 degrees around X

            // Create rotation around Z-axis (yaw)
            Quaternion rotationZ = new Quaternion(new Vector3D(0, 0, 1), 45); // rotate 45 degrees around Z

            // Combine rotations
            currentRotation = rotationZ * rotationX;
                                                     // Apply to a QuaternionRotation3D
            cameraQuaternionRotation = new QuaternionRotation3D(currentRotation);
            cameraRotationTransform = new RotateTransform3D(cameraQuaternionRotation);
         

            // Order matters: the camera is rotated first, then offset by the pan, then scaled
            // about the origin, so the zoom also scales the pan distance.
            cameraTransformGroup = new Transform3DGroup();
            cameraTransformGroup.Children.Add(cameraRotationTransform);
            cameraTransformGroup.Children.Add(panTransform);
            cameraTransformGroup.Children.Add(zoom);

            mainViewport.Camera.Transform = cameraTransformGroup;
        }

        /// <summary>
        /// Clears and repopulates the colour legend based on the current surfaces.
        /// </summary>
        private void PopulateLegend()
        {
            // Returns early if the named panel does not exist yet.
            if (LegendPanel == null)
            {
                return;
            }

            LegendPanel.Children.Clear();

            for (int surfaceIndex = 0; surfaceIndex < NuSu; surfaceIndex++)
            {
                string surfaceName = string.Empty;

                // Missing, empty or whitespace names fall back to a one-based label, so index 0 is
                // shown as Surface 1.
                if (MaSu[surfaceIndex] != null && !string.IsNullOrWhiteSpace(MaSu[surfaceIndex].stname))
                {
                    surfaceName = MaSu[surfaceIndex].stname;
                }
                else
                {
                    surfaceName = "Surface " + (surfaceIndex + 1);
                }

                // Same colour rule as the col counter in load_topo: index 10 gives 10 % 9 + 1 = 2,
                // the colour the eleventh surface receives there.
                AddLegendItem(surfaceName, GetSurfaceColor(surfaceIndex % LegendColorCount + 1));
            }
        }

        /// <summary>
        /// Adds a single legend row containing a colour swatch and surface name.
        /// </summary>
        private void AddLegendItem(string surfaceName, Color surfaceColor)
        {
            var row = new StackPanel
            {
                Orientation = Orientation.Horizontal,
                Margin = new Thickness(2, 2, 2, 2)
            };

            var colorSquare = new Border
            {
                Width = 14,
                Height = 14,
                Margin = new Thickness(0, 1, 6, 0),
                BorderBrush = Brushes.Black,
                BorderThickness = new Thickness(1),
                Background = new SolidColorBrush(surfaceColor)
            };

            // A fixed width makes long names wrap instead of widening the side panel.
            var nameText = new TextBlock
            {
                Text = surfaceName,
                TextWrapping = TextWrapping.Wrap,
                VerticalAlignment = VerticalAlignment.Center,
                Width = 145
            };

            row.Children.Add(colorSquare);
            row.Children.Add(nameText);

            LegendPanel.Children.Add(row);
        }

        /// <summary>
        /// Maps 1 to 9 onto the palette shared by surfaces and legend; any other value returns the
        /// colour assigned before the checks.
        /// </summary>
        private Color GetSurfaceColor(int col)
        {
            //240, 248, 255 azulin
            Color cr = Color.FromRgb(240, 248, 255);

            if (col == 1)
            {
                cr = Color.FromRgb(173, 216, 230);
            }
            if (col == 2)
            {
                cr = Color.FromRgb(221, 160, 221);
            }
            if (col == 3)
            {
                cr = Color.FromRgb(160, 200, 255);
            }
            if (col == 4)
            {
                cr = Color.FromRgb(216, 191, 216);
            }
            if (col == 5)
            {
                cr = Color.FromRgb(176, 196, 222);
            }

            if (col == 6)
            {
                cr = Color.FromRgb(218, 112, 214);
            }
            if (col == 7)
            {
                cr = Color.FromRgb(135, 206, 250);
            }
            if (col == 8)
            {
                cr = Color.FromRgb(199, 182, 255);
            }
            if (col == 9)
            {
                cr = Color.FromRgb(186, 85, 211);
            }

            return cr;
        }

        /// <summary>
        /// Runs alongside OnViewportMouseMove on every move; a right drag orbits and a middle drag
        /// pans, both by changing the shared transform objects.
        /// </summary>
        private void Viewport_MouseMove(object sender, MouseEventArgs e)
        {
            var currentPosition = e.GetPosition(mainViewport);
            var delta = currentPosition - lastMousePosition;

            if (isRightMouseDown)
            {

                // Sensitivity adjustment
                double angle = 0.2;

                // Calculate rotation around Z-axis (yaw): rotate based on X delta
                double deltaYaw = -delta.X * angle;  // rotate around Z-axis
                                                     // Calculate rotation around the new X-axis (pitch): rotate based on Y delta
                double deltaPitch = -delta.Y * angle;  // rotate around X-axis

                // Rotation around Z-axis (yaw)
                var yawQuaternion = new Quaternion(new Vector3D(0, 0, 1), deltaYaw);
                // In WPF's row-vector convention, the first row of the rotation matrix is the
                // rotated X axis. Pitch is therefore taken about the camera's current sideways
                // axis, while yaw stays about the scene's vertical Z.
                var currentAxis = cameraRotationTransform.Value;

                Vector3D xAxis = new Vector3D(currentAxis.M11, currentAxis.M12, currentAxis.M13);
                xAxis.Normalize();

                var pitchQuaternion = new Quaternion(xAxis, deltaPitch);
                // Quaternion angles are in degrees, so 0.2 per pixel turns a 50 pixel sideways
                // drag into a −10 degree yaw. In the flat view the camera group holds no rotation,
                // so this changes the field without moving the camera.
                currentRotation = yawQuaternion * pitchQuaternion * currentRotation;
                cameraQuaternionRotation.Quaternion = currentRotation;
            }


            // Handle middle-button panning
            if (e.MiddleButton == MouseButtonState.Pressed)
            {
                // The pan step is divided by the current scale; at ScaleX 0.5 each pixel uses a
                // factor of 3 instead of 1.5.
                double panSensitivity = 1.5 * (1 / zoom.ScaleX);

                // Right and up come from the first two rows of the whole camera transform, so they
                // follow the current orbit; in the flat view they are the scene X and Y axes
                // multiplied by the zoom.
                Matrix3D viewMatrix = mainViewport.Camera.Transform.Value;

                Vector3D cameraRight = new Vector3D(viewMatrix.M11, viewMatrix.M12, viewMatrix.M13);
                Vector3D cameraUp = new Vector3D(viewMatrix.M21, viewMatrix.M22, viewMatrix.M23);

                // Calculate pan translation based on camera's right and up directions
                Vector3D panTranslation = -delta.X * panSensitivity * cameraRight + delta.Y * panSensitivity * cameraUp;

                // Offsets accumulate on the shared translation, so the pan persists until
                // switching to the perspective view resets it.
                panTransform.OffsetX += panTranslation.X;
                panTransform.OffsetY += panTranslation.Y;
                panTransform.OffsetZ += panTranslation.Z;
            }

            // Updated even with no button held, so the first drag step starts from the pointer's
            // true last position.
            lastMousePosition = currentPosition;
        }

        /// <summary>
        /// Builds a single flat marker triangle: col 3 gives red, col 2 blue and any other value
        /// black. Only the front material is set, so the marker is visible from the side its
        /// winding faces.
        /// </summary>
        private Model3DGroup CreateTriangleModel(Point3D p0, Point3D p1, Point3D p2, int col)
        {
            var mesh = new MeshGeometry3D
            {
                Positions = { p0, p1, p2 },
                TriangleIndices = { 0, 1, 2 }
            };

            // Calculate the normal vector for the triangle
            Vector3D normal = CalculateNormal(p0, p1, p2);
            mesh.Normals.Add(normal);

            byte red = 0;
            byte green = 0;
            byte blue = 0;

            if (col == 2)
            {
                red = 0;
                green = 68;
                blue = 255;
            }

            if (col == 3)
            {
                red = 255;
                green = 0;
                blue = 0;
            }

            Material triMat = new DiffuseMaterial(new SolidColorBrush(Color.FromRgb(red, green, blue)));
 
            var model = new GeometryModel3D(mesh, triMat);

            

            return new Model3DGroup { Children = { model } };
        }

        /// <summary>
        /// The cross product of the first and second edges equals (p1 − p0) × (p2 − p0) and is not
        /// normalised; its length is twice the triangle's area. Example: (0,0,0), (1,0,0), (0,1,0)
        /// give (1,0,0) × (−1,1,0) = (0,0,1), pointing up for a counterclockwise triangle.
        /// </summary>
        private Vector3D CalculateNormal(Point3D p0, Point3D p1, Point3D p2)
        {
            Vector3D v1 = new Vector3D(p1.X - p0.X, p1.Y - p0.Y, p1.Z - p0.Z);
            Vector3D v2 = new Vector3D(p2.X - p1.X, p2.Y - p1.Y, p2.Z - p1.Z);
            return Vector3D.CrossProduct(v1, v2);
        }

        /// <summary>
        /// Returns a point for the corner at (x2, y2) between edges 1→2 and 2→3. The point lies on
        /// the line bisecting that corner's angle, at distance wid from both edge lines, and z
        /// passes through unchanged.
        /// </summary>
        public Point3D ret_pto3d(double x1, double x2, double x3, double y1, double y2, double y3, double z, double wid)
        {
            double ax, ay;

            double x11 = x1;
            double x22 = x2;
            double x33 = x3;

            double y11 = y1;
            double y22 = y2;
            double y33 = y3;


            // Direction angle of edge 1→2 in radians: atan gives the slope angle, and the quadrant
            // branches below add π or 2π; vertical edges start from fixed values. The literals
            // approximate π/2, π, 3π/2 and 2π.
            double A1;

            if (x22 == x11)
            {
                if ((y22 - y11) < 0)
                {
                    A1 = 4.712385;
                }
                else
                {
                    A1 = 1.570795;
                }
            }
            else
            {
                A1 = Math.Atan((y22 - y11) / (x22 - x11));
            }

            if ((y22 - y11) < 0)
            {
                if ((x22 - x11) < 0)
                {
                    A1 = A1 + 3.14159;
                }
                else
                {
                    A1 = A1 + 6.28318;
                }
            }
            else
            {
                if ((x22 - x11) < 0)
                {
                    A1 = A1 + 3.14159;
                }
            }



            // The same angle computation for edge 2→3.
            double A2;

            if (x33 == x22)
            {
                if ((y33 - y22) < 0)
                {
                    A2 = 4.712385;
                }
                else
                {
                    A2 = 1.570795;
                }
            }
            else
            {
                A2 = Math.Atan((y33 - y22) / (x33 - x22));
            }

            if ((y33 - y22) < 0)
            {
                if ((x33 - x22) < 0)
                {
                    A2 = A2 + 3.14159;
                }
                else
                {
                    A2 = A2 + 6.28318;
                }
            }
            else
            {
                if ((x33 - x22) < 0)
                {
                    A2 = A2 + 3.14159;
                }
            }
 
            // The offset direction is π − phi2 = (π + A1 + A2)/2, the average of the reversed
            // direction of edge 1→2 and the direction of edge 2→3. sin(phi1) equals the sine of
            // the angle between that line and either edge, so radi = wid / sin(phi1) lands at
            // distance wid from both.
            double phi1 = (3.14159 - A1 + A2) / 2;
            double phi2 = (3.14159 - A1 - A2) / 2;
            double radi = (wid) / Math.Sin(phi1);

            // Example with wid 1 and corners (0,0), (1,0), (0,1): A1 = 0, A2 ≈ 2.356, phi1 ≈
            // 2.749, phi2 ≈ 0.393 and radi ≈ 2.613 give (−1.414, 1.0), one unit from both y = 0
            // and x + y = 1.
            ax = x22 - Math.Cos(phi2) * radi;
            ay = y22 + Math.Sin(phi2) * radi;
        
            return new Point3D(ax, ay, z);
        }


        /// <summary>
        /// Hover readout: the hit point is in centred scene coordinates, so the centre is added
        /// back before display; when nothing is hit, the boxes keep their last values.
        /// </summary>
        public void OnViewportMouseMove(object sender, MouseEventArgs args)
        {
            // Generate a ray going into the 3D scene from the 
            // mouse coordinates  
            RayMeshGeometry3DHitTestResult meshResult = (RayMeshGeometry3DHitTestResult)VisualTreeHelper.HitTest(
                mainViewport, args.GetPosition(mainViewport));

            if (meshResult != null)
            {
                coordx.Text = do_de(meshResult.PointHit.X + cenx);
                coordy.Text = do_de(meshResult.PointHit.Y + ceny);
                coordz.Text = do_de(meshResult.PointHit.Z + cenz);
            }
        }

        /// <summary>
        /// Two decimals using the current culture's separator; 1234.567 becomes 1234.57.
        /// </summary>
        public string do_de(double x)
        {
            return string.Format("{0:F2}", x);
        }

        
        /// <summary>
        /// Wired to the viewport's PreviewMouseLeftButtonDown; it places a marker just above the
        /// hit point and reports the point in input coordinates.
        /// </summary>
        public void Mouse_Down(object sender, MouseEventArgs e)
        {
            if (e.LeftButton == MouseButtonState.Pressed)
            {
                RayMeshGeometry3DHitTestResult meshResult = (RayMeshGeometry3DHitTestResult)VisualTreeHelper.HitTest(
                    mainViewport, e.GetPosition(mainViewport));


                if (meshResult != null)
                {
                    double poinx = meshResult.PointHit.X;
                    double poiny = meshResult.PointHit.Y;
                    double poinz = meshResult.PointHit.Z;

                    // Marker size follows the data: with a larger extent of 1000, wid2 is 20 and
                    // tbase about 17.32, so the corners sit at x ± 5, y − 2.89 and y + 5.77. All
                    // are raised 1.5 units above the hit so the marker floats over the surface.
                    double wid2 = (Math.Max((maxx - minx), (maxy - miny))) / 50;

                    double tbase = wid2 * (Math.Sin(3.14159 / 3));

                    double pax = poinx - (Math.Max((maxx - minx), (maxy - miny)) / 200);
                    double pay = poiny - tbase / 6;
                    double pbx = poinx;
                    double pby = poiny + tbase / 3;
                    double pcx = poinx + (Math.Max((maxx - minx), (maxy - miny)) / 200);
                    double pcy = poiny - tbase / 6;
                    double pz = poinz + 1.5;

                    // The order left, right, apex is counterclockwise seen from above, so the
                    // marker's front face points up.
                    Point3D p0  = new Point3D(pax, pay, pz);
                    Point3D p11 = new Point3D(pcx, pcy, pz);
                    Point3D p2  = new Point3D(pbx, pby, pz);
                    
                    // Equal counters mean no marker exists yet, so the first marker is red and
                    // later ones are blue.
                    if (cont_bo == num_tr)
                    {
                        topo.Children.Add(CreateTriangleModel(p0, p11, p2, 3));
                    }
                    else
                    {
                        topo.Children.Add(CreateTriangleModel(p0, p11, p2, 2));
                    }

                    // Counting the marker keeps cont_bo equal to the last index in topo, which is
                    // where refre_Click removes from.
                    cont_bo++;

                    // Adding the centre converts the hit point back to the input frame.
                    MyControlEventArgs ev = new MyControlEventArgs(poinx + cenx, poiny + ceny,poinz + cenz);
                    //raise the event
                    send_cor(this, ev);
                }
            }
        }
        /// <summary>
        /// Records the start position and captures the mouse so moves keep arriving after the
        /// pointer leaves the viewport. Only the right button sets a flag; panning checks the
        /// middle button state directly on each move.
        /// </summary>
        private void MainViewport_MouseDown(object sender, MouseButtonEventArgs e)
        {
            if (e.ChangedButton == MouseButton.Right)
            {
                isRightMouseDown = true;
                lastMousePosition = e.GetPosition(mainViewport);
                Mouse.Capture(mainViewport);  // Capture the mouse for rotation
            }

            if (e.ChangedButton == MouseButton.Middle)
            {
                lastMousePosition = e.GetPosition(mainViewport);
                Mouse.Capture(mainViewport);  // Capture the mouse for panning
            }
        }

        /// <summary>
        /// Releases the capture taken by the matching press.
        /// </summary>
        private void MainViewport_MouseUp(object sender, MouseButtonEventArgs e)
        {
            if (e.ChangedButton == MouseButton.Right)
            {
                isRightMouseDown = false;
                Mouse.Capture(null);
            }

            if (e.ChangedButton == MouseButton.Middle)
            {
                Mouse.Capture(null);
            }
        }

        /// <summary>
        /// Toggles between the top-down orthographic view and the orbiting perspective view,
        /// swapping the button image to match.
        /// </summary>
        private void flat_Click(object sender, RoutedEventArgs e)
        {
            if (fl_bo == true)
            {
                OrthographicCamera FlatCam = new OrthographicCamera();
                FlatCam.Position = new Point3D(0, 0, Math.Max(maxx - minx, maxy - miny));
                FlatCam.LookDirection = new Vector3D(0, 0, -1);

                // The orthographic width covers 110% of the larger extent; a 900 by 600 box gives
                // 990.
                double wid1 = 1.1 * (maxx - minx);
                double wid2 = 1.1 * (maxy - miny);

                if (wid1 > wid2)
                {
                    FlatCam.Width = wid1;
                }
                else
                {
                    FlatCam.Width = wid2;
                }

                mainViewport.Camera = FlatCam;

                // This group has no rotation, so the view stays top-down while pan and wheel zoom
                // still apply; the zoom is reset but the pan offset is kept.
                Transform3DGroup cameraTransformGroup1 = new Transform3DGroup();
           
                cameraTransformGroup1.Children.Add(panTransform);
                cameraTransformGroup1.Children.Add(zoom);

                mainViewport.Camera.Transform = cameraTransformGroup1;

                zoom.ScaleX = 1;
                zoom.ScaleY = 1;
                zoom.ScaleZ = 1;



                Img.ImageSource = new BitmapImage(new Uri(@"C:\Program Files (x86)\Geo Meshing\Resources\flat_s_2.jpg", UriKind.Absolute));


                Img.AlignmentX = AlignmentX.Center;
                Img.Stretch = Stretch.Fill;
                flat.Background = Img;
                fl_bo = false;
            }
            else
            {
                // Rebuilds the perspective camera as load_topo does and replaces the rotation
                // fields as well, since the drag handler edits whatever objects those fields hold;
                // pan and zoom are both reset here.
                PerspectiveCamera Cam3d2 = new PerspectiveCamera();
                // Position the camera above the center
                Cam3d2.Position = new Point3D(0, 0, Math.Max(maxx - minx, maxy - miny));
                // Point the camera straight down
                Cam3d2.LookDirection = new Vector3D(0, 0, -1);
                // Field of view
                Cam3d2.FieldOfView = 52;

                mainViewport.Camera = Cam3d2;

                Quaternion rotationX1 = new Quaternion(new Vector3D(1, 0, 0), 70); // rotate 70 degrees around X

                // Create rotation around Z-axis (yaw)
                Quaternion rotationZ1 = new Quaternion(new Vector3D(0, 0, 1), 45); // rotate 45 degrees around Z

                // Combine rotations
                currentRotation = rotationZ1 * rotationX1;
                                                     // Apply to a QuaternionRotation3D
                cameraQuaternionRotation = new QuaternionRotation3D(currentRotation);
                cameraRotationTransform = new RotateTransform3D(cameraQuaternionRotation);
               
                cameraTransformGroup = new Transform3DGroup();
                cameraTransformGroup.Children.Add(cameraRotationTransform);
                cameraTransformGroup.Children.Add(panTransform);
                cameraTransformGroup.Children.Add(zoom);

                mainViewport.Camera.Transform = cameraTransformGroup;

                zoom.ScaleX = 1;
                zoom.ScaleY = 1;
                zoom.ScaleZ = 1;

                panTransform.OffsetX=0;
                panTransform.OffsetY=0;
                panTransform.OffsetZ=0;

                Img.ImageSource = new BitmapImage(new Uri(@"C:\Program Files (x86)\Geo Meshing\Resources\pers1_s_2.jpg", UriKind.Absolute));

                Img.AlignmentX = AlignmentX.Center;
                Img.Stretch = Stretch.Fill;
                flat.Background = Img;

                fl_bo = true;
            }
        }

        /// <summary>
        /// Because zoom is last in the camera group, its scale multiplies the camera position about
        /// the origin. Two steps with a positive delta leave a scale of 1/1.21 ≈ 0.826.
        /// </summary>
        private void MainViewport_MouseWheel(object sender, MouseWheelEventArgs e)
        {
            double factor = 1.1;

            if (e.Delta > 0)
            {
                // Move the camera closer
                zoom.ScaleX = zoom.ScaleX / factor;
                zoom.ScaleY = zoom.ScaleY / factor;
                zoom.ScaleZ = zoom.ScaleZ / factor;
            }
            else
            {
                // Move the camera farther away
                zoom.ScaleX = zoom.ScaleX * factor;
                zoom.ScaleY = zoom.ScaleY * factor;
                zoom.ScaleZ = zoom.ScaleZ * factor;
            }
        }

        /// <summary>
        /// Removes markers from the end of topo. With NuSu surfaces and the light at index NuSu,
        /// the last marker sits at index cont_bo. Example with two surfaces and two markers:
        /// cont_bo is 4, so indices 4 and 3 are removed and the loop stops at 2, keeping the light.
        /// </summary>
        private void refre_Click(object sender, RoutedEventArgs e)
        {
            while (num_tr < cont_bo)
            {
                topo.Children.RemoveAt(cont_bo);
                cont_bo--;
            }
        }

        /// <summary>
        /// The same marker removal, callable from outside the control.
        /// </summary>
        public void refre2()
        {
            while (num_tr < cont_bo)
            {
                topo.Children.RemoveAt(cont_bo);
                cont_bo--;
            }
        }

        /// <summary>
        /// Toggles offset mode and rebuilds the scene; any markers are lost because topo is
        /// cleared.
        /// </summary>
        private void mesh_act_Click(object sender, RoutedEventArgs e)
        {
            // load_topo installs a perspective camera, so the flat-button state and image are set
            // back to perspective.
            fl_bo = true;

            Img.ImageSource = new BitmapImage(new Uri(@"C:\Program Files (x86)\Geo Meshing\Resources\pers1_s_2.jpg", UriKind.Absolute));

            Img.AlignmentX = AlignmentX.Center;
            Img.Stretch = Stretch.Fill;
            flat.Background = Img;


            ImageBrush Img2 = new ImageBrush();

            if (check_== false)
            {
                mainViewport.Children.Clear();
                topo.Children.Clear();

                check_ = true;

                // The counters are zeroed so that load_topo leaves both at NuSu, the base the
                // marker indexing relies on. load_topo keeps the existing pan and zoom objects, so
                // their values carry over into the rebuilt view.
                cont_bo = 0;
                num_tr = 0;
                load_topo();

                Img2.ImageSource = new BitmapImage(new Uri(@"C:\Program Files (x86)\Geo Meshing\Resources\ticket.jpg", UriKind.Absolute));
                Img2.AlignmentX = AlignmentX.Center;
                Img2.Stretch = Stretch.Fill;
                state.Background = Img2;

                Color cr = Color.FromRgb(0,0,0);


                // The background is black in offset mode and white otherwise.
                this.Background = new SolidColorBrush(cr);

            }
            else
            {
                mainViewport.Children.Clear();
                topo.Children.Clear();

                check_ = false;

                cont_bo = 0;
                num_tr = 0;
                load_topo();

                Img2.ImageSource = new BitmapImage(new Uri(@"C:\Program Files (x86)\Geo Meshing\Resources\equis.jpg", UriKind.Absolute));
                Img2.AlignmentX = AlignmentX.Center;
                Img2.Stretch = Stretch.Fill;
                state.Background = Img2;


                Color cr = Color.FromRgb(255, 255, 255);


                this.Background = new SolidColorBrush(cr);
            }

        }
    }



    /// <summary>
    /// One input point; cox, coy and coz are used as x, y and z, and within a surface's list each
    /// consecutive triple forms a triangle.
    /// </summary>
    public class coor
    {
        public int cid;
        public int cid2;
        public int cid3;
        public double cox;
        public double coy;
        public double coz;
    }

    /// <summary>
    /// One surface: its points in triangle order and a display name; an empty or whitespace name
    /// falls back to a numbered legend label.
    /// </summary>
    public class MaSur
    {
        public List<coor> msu = new List<coor>();
        public string stname;
    }
}
