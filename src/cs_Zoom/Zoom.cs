/*
 * Moves the cameras of the visible model views toward a target point in ten equal steps, so each
 * view glides there instead of jumping. MoveOnBoundimgBox and MoveOnPoint hand the target to a
 * worker thread running MoveAndZoom, which pauses stepDelay milliseconds between steps and then
 * zooms to the box. MoveOnPart runs the same steps on the calling thread with no pause and no
 * zoom. Both paths wrap each camera from GetVisibleViews in a CameraEntry holding its start
 * location and offset, and Move places the camera from those. Only one worker is tracked, in the
 * shared thread field, and a new call tries to stop the previous one first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using Tekla.Structures.Model.UI;
using System.Threading;
using pelnovel;
using T3D = Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using Tekla.Structures.Geometry3d;


namespace cs_Zoom
{
    /// <summary>
    /// Класс для удобного зумма
    /// </summary>
    public static class Zoom
    {
        #region Define fields
        static Tekla.Structures.Model.Model model;

        /// <summary>
        /// Pause in milliseconds after each of the ten steps in MoveAndZoom; at the default of 70
        /// the glide takes about 0.7 s plus the time of the camera updates.
        /// </summary>
        static int stepDelay = 70;
        /// <summary>
        /// Last worker started by MoveOnPoint; it stays null until the first call, which is why the
        /// stop attempt sits in a try block.
        /// </summary>
        static Thread thread = null;

        /// <summary>
        /// Per-view state for one animation: the camera, its location before moving, and the offset
        /// that Move spreads over the ten steps.
        /// </summary>
        private class CameraEntry
        {
            AABB boundingBox;
            public AABB BoundingBox
            {
                get { return boundingBox; }
                set { boundingBox = value; }
            }
            ViewCamera camera;
            public ViewCamera Camera
            {
                get { return camera; }
                set { camera = value; }
            }
            double _distance;
            public double Distance
            {
                get { return _distance; }
                set { _distance = value; }
            }
            /// <summary>
            /// Returns false both for other projections and when reading the view's projection
            /// throws.
            /// </summary>
            public bool IsPerspectiveProjection
            {
                get
                {
                    try
                    {
                        return Camera.View.ViewProjection == Tekla.Structures.Model.UI.View.ViewProjectionType.PERSPECTIVE_PROJECTION;
                    }
                    catch
                    { return false; }
                }
            }
            T3D.Point _location;
            public T3D.Point Location
            {
                get { return _location; }
                set { _location = value; }
            }
            Vector _direction;
            public Vector Direction
            {
                get { return _direction; }
                set { _direction = value; }
            }
            /// <summary>
            /// Select loads the camera's current state before its location is copied, so Location
            /// holds the start point that every step is measured from.
            /// </summary>
            public CameraEntry(ViewCamera viewCamera)
            {
                Camera = viewCamera;
                Camera.Select();
                Location = new T3D.Point(Camera.Location);
                Direction = new Vector();
                Distance = 0;
                BoundingBox = new AABB();
            }
            public void Reset()
            {

            }
        }
        #endregion
        #region Properties

        /// <summary>
        /// Write-only; zero or negative values are ignored and the previous delay is kept.
        /// </summary>
        public static int GlobarTime
        {
            set { if (value > 0) stepDelay = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Переместить камеры по указанному боксу
        /// </summary>
        /// <param name="boundingBox"> Бокс</param>
        public static void MoveOnBoundimgBox(AABB boundingBox)
        {
            // The target is the box centre, e.g. Min (0,0,0) and Max (200,100,50) give
            // (100,50,25); the box itself is passed on for the final zoom.
            MoveOnPoint(new T3D.Point() { X = (boundingBox.MinPoint.X + boundingBox.MaxPoint.X) / 2, Y = (boundingBox.MinPoint.Y + boundingBox.MaxPoint.Y) / 2, Z = (boundingBox.MinPoint.Z + boundingBox.MaxPoint.Z) / 2 }, boundingBox);
        }

        /// <summary>
        ///  Переместиться по объекту
        /// </summary>
        /// <param name="modelObject"></param>
        public static void MoveOnPart(ModelObject modelObject)
        {
            model = new Model();

            List<ViewCamera> views = GetVisibleViews();
            List<CameraEntry> entries = new List<CameraEntry>(views.Count);

            foreach (ViewCamera view in views)
            {
                entries.Add(new CameraEntry(view));
            }

            double length = 0;

            Tekla.Structures.Geometry3d.Point point = new Tekla.Structures.Geometry3d.Point();
            // The target point is built from three numeric report properties of the object, named
            // by StringTable entries and read one after another through the same length variable.
            modelObject.GetReportProperty(StringTable.GetString(19521), ref length);
            point.X = length;
            modelObject.GetReportProperty(StringTable.GetString(19531), ref length);
            point.Y = length;
            modelObject.GetReportProperty(StringTable.GetString(19533), ref length);
            point.Z = length;

            foreach (CameraEntry obj in entries)
            {
                // Each camera's offset is derived from its own start location and the target
                // point; Move adds tenths of it.
                obj.Distance = pelnovel.Geo.GetDistanceBeetveenTwoPoints3D(obj.Location, point);
                obj.Direction = pelnovel.Geo.GetVectorLineSegment(point, obj.Location);
            }

            // Same ten steps as in MoveAndZoom, but on the calling thread with no pause and no
            // final zoom to a box.
            for (int i = 1; i < 11; i++)
            {
                foreach (CameraEntry obj in entries)
                {
                    Move(obj, i);
                }
            }
        }

        /// <summary>
        /// Переместиться по точке
        /// </summary>
        /// <param name="point"></param>
        /// <param name="boundingBox"></param>
        public static void MoveOnPoint(Tekla.Structures.Geometry3d.Point point,Tekla.Structures.Geometry3d.AABB boundingBox)
        {
            // Stops an animation that may still be running so two workers do not move the same
            // cameras; with no earlier thread the call throws and the empty catch swallows it.
            try
            {
                thread.Abort();
                thread.Interrupt();
            }
            catch 
            {
            
            }
            thread = new Thread(MoveAndZoom);
            // Thread.Start takes a single object, so the point and the box are packed in this
            // order; MoveAndZoom reads them back by index 0 and 1.
            ArrayList list = new ArrayList();
            list.Add(point);
            list.Add(boundingBox);
            thread.Start(list);
        }

        /// <summary>
        /// Найти все видимые окна вида
        /// </summary>
        /// <returns></returns>
        private static List<ViewCamera> GetVisibleViews()
        {
            List<ViewCamera> views = new List<ViewCamera>();

            // Views are first copied into a list, skipping null entries and entries whose access
            // throws, before any camera is created.
            ModelViewEnumerator modelViewEnumerator = ViewHandler.GetVisibleViews();
            List<Tekla.Structures.Model.UI.View> list = new List<Tekla.Structures.Model.UI.View>();
            while (modelViewEnumerator.MoveNext())
            {
                try
                {
                    if (modelViewEnumerator.Current != null)
                    {
                        list.Add(modelViewEnumerator.Current);
                    }
                }
                catch { }
            }
            foreach (Tekla.Structures.Model.UI.View view in list)
            {
                // Assigning the view and calling Select reads that view's current camera.
                ViewCamera camera = new ViewCamera();
                camera.View = view;
                camera.Select();
                views.Add(camera);
            }

            return views;
        }

        /// <summary>
        /// Runs on the worker thread; obj must be the ArrayList built by MoveOnPoint, with the
        /// point at index 0 and the box at index 1.
        /// </summary>
        private static void MoveAndZoom(object obj)
        {
            ArrayList list = obj as ArrayList;
            T3D.Point point = list[0] as T3D.Point;
            AABB boundingBox = list[1] as AABB;

            model = new Model();
            List<ViewCamera> views = GetVisibleViews();
            List<CameraEntry> entries = new List<CameraEntry>(views.Count);
            foreach (ViewCamera view in views)
            {
                entries.Add(new CameraEntry(view));
            }

            foreach (CameraEntry entry in entries)
            {
                entry.BoundingBox = boundingBox;
                entry.Distance = pelnovel.Geo.GetDistanceBeetveenTwoPoints3D(entry.Location, point);
                entry.Direction = pelnovel.Geo.GetVectorLineSegment(point, entry.Location);
            }


            for (int i = 1; i < 11; i++)
            {
                foreach (CameraEntry entry in entries)
                {
                    Move(entry, i);

                }
                // The pause comes after each round rather than between cameras, so all views
                // advance together.
                Thread.Sleep(stepDelay);
            }
            // After the last step the views are zoomed to fit the box.
            ViewHandler.ZoomToBoundingBox(boundingBox);
        }
        /// <summary>
        /// Each call places the camera at the start location plus i tenths of Direction, so
        /// positions are not summed step by step; e.g. Direction (100,0,-50) at i = 3 gives start +
        /// (30,0,-15), and at i = 10 gives start + Direction.
        /// </summary>
        private static void Move(CameraEntry obj, int i)
        {
            obj.Camera.Location = new T3D.Point(obj.Location);
            double x, y, z;

            x = obj.Direction.X / 10 * i;
            y = obj.Direction.Y / 10 * i;
            z = obj.Direction.Z / 10 * i;
            obj.Camera.Location.X += x;
            obj.Camera.Location.Y += y;
            obj.Camera.Location.Z += z;
            // Modify pushes the new location to the view; without it only the camera object
            // changes.
            obj.Camera.Modify();
            
        }
        #endregion

    }
}
