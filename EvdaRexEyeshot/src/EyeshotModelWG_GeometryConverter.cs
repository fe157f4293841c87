using System.Collections.Generic;
using System.Linq;

using devDept.Eyeshot.Entities;
using devDept.Geometry;


namespace evdarex {
	/// <summary>Converter for analytical and planar geometry.</summary>
	internal class EyeshotModelWG_GeometryConverter {
		#region Curves conversion

		/// <summary>Converts a model curve into an Eyeshot curve.</summary>
		/// <remarks>
		/// The conversion uses the whole curve parametric domain [<c>UMin</c>; <c>UMax</c>].
		/// </remarks>
		/// <param name="theSource">The source curve.</param>
		/// <returns>A converted Eyeshot curve.</returns>
		public static ICurve ConvertCurve(ModelData_Curve theSource) {
			if (theSource == null) {
				return null;
			}

			return ConvertCurve(theSource, theSource.UMin(), theSource.UMax());
		}

		/// <summary>Converts a portion of a model curve into an Eyeshot curve.</summary>
		/// <param name="theSource">The source curve.</param>
		/// <param name="theFirst">Start parameter.</param>
		/// <param name="theLast">End parameter.</param>
		/// <returns>A converted Eyeshot curve.</returns>
		public static ICurve ConvertCurve(ModelData_Curve theSource, double theFirst, double theLast) {
			if (theSource == null) {
				return null;
			}

			ICurve aResult = null;
			switch (true) {
				case true when theSource.Type() == ModelData_CurveType.ModelData_CT_Line:
					aResult = ConvertLine(ModelData_Line.Cast(theSource), theFirst, theLast);
					break;
				case true when theSource.Type() == ModelData_CurveType.ModelData_CT_Ellipse:
					aResult = ConvertEllipse(ModelData_Ellipse.Cast(theSource), theFirst, theLast);
					break;
				case true when theSource.Type() == ModelData_CurveType.ModelData_CT_Circle:
					aResult = ConvertCircle(ModelData_Circle.Cast(theSource), theFirst, theLast);
					break;
				case true when theSource.Type() == ModelData_CurveType.ModelData_CT_Bezier:
					aResult = ConvertBezier(ModelData_BezierCurve.Cast(theSource), theFirst, theLast);
					break;
				case true when theSource.Type() == ModelData_CurveType.ModelData_CT_BSpline:
					aResult = ConvertBSpline(ModelData_BSplineCurve.Cast(theSource), theFirst, theLast);
					break;
				case true when theSource.Type() == ModelData_CurveType.ModelData_CT_Offset:
					aResult = ConvertOffset(ModelData_OffsetCurve.Cast(theSource), theFirst, theLast);
					break;
				case true when theSource.Type() == ModelData_CurveType.ModelData_CT_Trimmed:
					aResult = ConvertTrimmed(ModelData_TrimmedCurve.Cast(theSource), theFirst, theLast);
					break;
				default:
					// Convert anything (in particular analytical curves) to B-spline.
					aResult = ConvertBSpline(ToBSpline(theSource, theFirst, theLast), theFirst, theLast);
					break;
			}

			return aResult;
		}

		/// <summary>Converts a model line into an Eyeshot line.</summary>
		/// <param name="theSource">The source line.</param>
		/// <param name="theFirst">Start parameter.</param>
		/// <param name="theLast">End parameter.</param>
		/// <returns>An Eyeshot line.</returns>
		public static ICurve ConvertLine(ModelData_Line theSource, double theFirst, double theLast) {
			if (theSource == null) {
				return null;
			}

			return new Line(Eyeshot_EntityFactoryHelper.ConvertPoint(theSource.Value(theFirst)), Eyeshot_EntityFactoryHelper.ConvertPoint(theSource.Value(theLast)));
		}

		/// <summary>Converts a model circle into an Eyeshot arc.</summary>
		/// <param name="theSource">The source circle.</param>
		/// <param name="theFirst">Start parameter.</param>
		/// <param name="theLast">End parameter.</param>
		/// <returns>An Eyeshot arc.</returns>
		public static ICurve ConvertCircle(ModelData_Circle theSource, double theFirst, double theLast) {
			if (theSource == null) {
				return null;
			}

			ModelData_Axis2Placement aGeomPosition = theSource.Position();
			Point3D aLocation = Eyeshot_EntityFactoryHelper.ConvertPoint(aGeomPosition.Location());
			Vector3D aXDir = Eyeshot_EntityFactoryHelper.ConvertDirection(aGeomPosition.XDirection());
			Vector3D aYDir = Eyeshot_EntityFactoryHelper.ConvertDirection(aGeomPosition.YDirection());

			// Angles theFirst and theLast are passed straight to Arc, so they are read in the
			// placement's X/Y plane, the same way the source circle is parametrized.
			return new Arc(new Plane(aLocation, aXDir, aYDir), aLocation, theSource.Radius(), theFirst, theLast);
		}

		/// <summary>Converts a model ellipse into an Eyeshot elliptical arc.</summary>
		/// <param name="theSource">The source ellipse.</param>
		/// <param name="theFirst">Start parameter.</param>
		/// <param name="theLast">End parameter.</param>
		/// <returns>An Eyeshot elliptical arc.</returns>
		public static ICurve ConvertEllipse(ModelData_Ellipse theSource, double theFirst, double theLast) {
			if (theSource == null) {
				return null;
			}

			ModelData_Axis2Placement aGeomPosition = theSource.Position();
			Point3D aLocation = Eyeshot_EntityFactoryHelper.ConvertPoint(aGeomPosition.Location());
			Vector3D aXDir = Eyeshot_EntityFactoryHelper.ConvertDirection(aGeomPosition.XDirection());
			Vector3D aYDir = Eyeshot_EntityFactoryHelper.ConvertDirection(aGeomPosition.YDirection());

			return new EllipticalArc(new Plane(aLocation, aXDir, aYDir), aLocation, theSource.MajorRadius(), theSource.MinorRadius(), theFirst, theLast);
		}

		/// <summary>Converts a model Bezier curve into an Eyeshot curve.</summary>
		/// <param name="theSource">The source Bezier curve.</param>
		/// <param name="theFirst">Start parameter.</param>
		/// <param name="theLast">End parameter.</param>
		/// <returns>An Eyeshot curve.</returns>
		public static ICurve ConvertBezier(ModelData_BezierCurve theSource, double theFirst, double theLast) {
			if (theSource == null) {
				return null;
			}

			Point4D[] aPoles = new Point4D[theSource.NumberOfPoles()];
			for (int i = 0; i < theSource.NumberOfPoles(); i++) {
				ModelData_Point aPoint = theSource.Pole(i + 1);
				// theSource.Weight() accepts indices from 1.
				aPoint.Scale(ModelData_Point.Origin(), theSource.Weight(i + 1));
				aPoles[i] = new Point4D(aPoint.X(), aPoint.Y(), aPoint.Z(), theSource.Weight(i + 1));
			}

			Curve aResult = new Curve(theSource.Degree(), aPoles);
			// The start is trimmed before the end; the end parameter is then applied to the
			// already trimmed curve.
			aResult.TrimAt(theFirst, true);
			aResult.TrimAt(theLast, false);

			return aResult;
		}

		/// <summary>Converts a model BSpline curve into an Eyeshot curve.</summary>
		/// <param name="theSource">The source BSpline curve.</param>
		/// <param name="theFirst">Start parameter.</param>
		/// <param name="theLast">End parameter.</param>
		/// <returns>An Eyeshot curve.</returns>
		public static ICurve ConvertBSpline(ModelData_BSplineCurve theSource, double theFirst, double theLast) {
			// Periodic curves are converted to the non-periodic form.
			ModelData_BSplineCurve aCurve = NonPeriodicCurve(theSource);
			if (aCurve == null) {
				return null;
			}

			Point4D[] aPoles = new Point4D[aCurve.NumberOfPoles()];
			for (int i = 0; i < aCurve.NumberOfPoles(); i++) {
				ModelData_Point aPoint = aCurve.Pole(i + 1);
				// aCurve.Weight() accepts indices from 1.
				aPoint.Scale(ModelData_Point.Origin(), aCurve.Weight(i + 1));
				aPoles[i] = new Point4D(aPoint.X(), aPoint.Y(), aPoint.Z(), aCurve.Weight(i + 1));
			}

			// Eyeshot takes a flat knot vector, so each knot is repeated by its multiplicity.
			List<double> aKnots = ConvertKnots(aCurve.Knots().ToArray(), aCurve.Multiplicities().ToArray());

			Curve aResult = new Curve(aCurve.Degree(), aKnots.ToArray(), aPoles, true);
			double aFirst = theFirst;
			double aLast = theLast;
			// theSource, not aCurve, is checked here, because aCurve has already lost its periodic
			// flag.
			if (theSource.IsPeriodic()) {
				// Parameters aren't always set within the domain.
				double aPeriod = theSource.UMax() - theSource.UMin();
				// A start outside [UMin, UMax) is moved by whole periods into the domain, and the
				// end by the same amount, so the span length stays the same. Example: UMin 0,
				// period 10, first 23, last 27 become 3, 7.
				if (aFirst >= theSource.UMax() || aFirst < theSource.UMin()) {
					double aMultiplier = System.Math.Floor((aFirst - theSource.UMin()) / aPeriod);
					aFirst -= aMultiplier * aPeriod;
					aLast -= aMultiplier * aPeriod;
				}

				// An end past UMax means the span wraps the seam, so it is built as two pieces:
				// the tail from aFirst, then the head up to aLast minus one period.
				if (aLast > theSource.UMax()) {
					ICurve[] anArray = new ICurve[2];
					// Each piece trims a separate clone, because TrimAt changes the curve it is
					// called on.
					anArray[0] = aResult.Clone() as ICurve;
					anArray[0].TrimAt(aFirst, true);
					anArray[1] = aResult.Clone() as ICurve;
					anArray[1].TrimAt(aLast - aPeriod, false);

					return new CompositeCurve(anArray);
				}
			}

			aResult.TrimAt(aFirst, true);
			aResult.TrimAt(aLast, false);

			return aResult;
		}

		/// <summary>Converts a model offset curve into an Eyeshot curve.</summary>
		/// <param name="theSource">The source offset curve.</param>
		/// <param name="theFirst">Start parameter.</param>
		/// <param name="theLast">End parameter.</param>
		/// <returns>An Eyeshot curve.</returns>
		public static ICurve ConvertOffset(ModelData_OffsetCurve theSource, double theFirst, double theLast) {
			if (theSource == null) {
				return null;
			}

			ICurve aResult = ConvertCurve(theSource.BasisCurve(), theFirst, theLast);
			if (aResult != null) {
				// The offset is taken in Eyeshot after conversion, with the source direction as
				// the reference normal and a tolerance of 1e-6.
				aResult = aResult.Offset(theSource.Offset(), Eyeshot_EntityFactoryHelper.ConvertDirection(theSource.Direction()), Utility.TOL6, false);
			}

			return aResult;
		}

		/// <summary>Converts a model trimmed curve into an Eyeshot curve.</summary>
		/// <param name="theSource">The source trimmed curve.</param>
		/// <param name="theFirst">Start parameter.</param>
		/// <param name="theLast">End parameter.</param>
		/// <returns>An Eyeshot curve.</returns>
		public static ICurve ConvertTrimmed(ModelData_TrimmedCurve theSource, double theFirst, double theLast) {
			if (theSource == null) {
				return null;
			}

			ModelData_Curve aBasis = theSource.BasisCurve();
			// The basis is converted over its full domain and then cut to the requested bounds.
			ICurve aResult = ConvertCurve(aBasis, aBasis.UMin(), aBasis.UMax());
			if (aResult != null) {
				aResult.TrimAt(theFirst, true);
				aResult.TrimAt(theLast, false);
			}

			return aResult;
		}

		/// <summary>Converts an arbitrary curve into model BSpline curve.</summary>
		/// <param name="theSource">The source curve.</param>
		/// <param name="theFirst">Start parameter.</param>
		/// <param name="theLast">End parameter.</param>
		/// <returns>A model BSpline curve.</returns>
		public static ModelData_BSplineCurve ToBSpline(ModelData_Curve theSource, double theFirst, double theLast) {
			if (theSource == null) {
				return null;
			}

			// Small hack to reuse some code: working with edge is little bit easier.
			ModelData_Edge aEdge = new ModelData_Edge(theSource, theFirst, theLast);

			ModelAlgo_BSplineConverter aCvtr = new ModelAlgo_BSplineConverter();
			aCvtr.Parameters().SetProcessCurves(true);
			// No need for UV-convertion.
			aCvtr.Parameters().SetProcessCurves2d(false);
			aCvtr.Parameters().SetProcessSurfaces(false);
			// The converter returns a shape, and the caller casts back to an edge; a failed cast
			// or conversion makes this method return null and the null propagates.
			aEdge = ModelData_Edge.Cast(aCvtr.Perform(aEdge));

			double aFirst = 0.0;
			double aLast = 0.0;

			// The range arguments must be passed by reference and are overwritten; only the curve
			// is used.
			return ModelData_BSplineCurve.Cast(aEdge.Curve(ref aFirst, ref aLast));
		}

		#endregion

		#region Surfaces conversion

		/// <summary>Converts a model surface into an Eyeshot surface.</summary>
		/// <param name="theSource">The source surface.</param>
		/// <param name="theFaceDomain">Parameter domain of a face. Can be <c>null</c>.</param>
		/// <returns>An Eyeshot surface.</returns>
		public static AnalyticSurf ConvertSurface(ModelData_Surface theSource, out bool theSurfaceFlipped, double[] theFaceDomain = null) {
			theSurfaceFlipped = false;
			if (theSource == null) {
				return null;
			}

			AnalyticSurf aResult = null;
			double[] aFaceDomain = theFaceDomain;
			// Without a face domain, the whole surface domain is used; the trimmed case still
			// receives the raw theFaceDomain, which may be null.
			if (theFaceDomain == null) {
				aFaceDomain = new double[] {
					theSource.UMin(),
					theSource.UMax(),
					theSource.VMin(),
					theSource.VMax()
				};
			}

			switch (true) {
				case true when theSource.Type() == ModelData_SurfaceType.ModelData_ST_Plane:
					aResult = ConvertPlane(ModelData_Plane.Cast(theSource), out theSurfaceFlipped);
					break;
				case true when theSource.Type() == ModelData_SurfaceType.ModelData_ST_Cone:
					aResult = ConvertCone(ModelData_ConicalSurface.Cast(theSource), aFaceDomain, out theSurfaceFlipped);
					break;
				case true when theSource.Type() == ModelData_SurfaceType.ModelData_ST_Cylinder:
					aResult = ConvertCylinder(ModelData_CylindricalSurface.Cast(theSource), aFaceDomain, out theSurfaceFlipped);
					break;
				case true when theSource.Type() == ModelData_SurfaceType.ModelData_ST_Sphere:
					aResult = ConvertSphere(ModelData_SphericalSurface.Cast(theSource), aFaceDomain, out theSurfaceFlipped);
					break;
				case true when theSource.Type() == ModelData_SurfaceType.ModelData_ST_Torus:
					aResult = ConvertTorus(ModelData_ToroidalSurface.Cast(theSource), aFaceDomain, out theSurfaceFlipped);
					break;
				case true when theSource.Type() == ModelData_SurfaceType.ModelData_ST_Bezier:
					aResult = ConvertBezier(ModelData_BezierSurface.Cast(theSource));
					break;
				case true when theSource.Type() == ModelData_SurfaceType.ModelData_ST_BSpline:
					aResult = ConvertBSpline(ModelData_BSplineSurface.Cast(theSource));
					break;
				case true when theSource.Type() == ModelData_SurfaceType.ModelData_ST_Revolution:
					aResult = ConvertRevolution(ModelData_SurfaceOfRevolution.Cast(theSource));
					break;
				case true when theSource.Type() == ModelData_SurfaceType.ModelData_ST_LinearExtrusion:
					aResult = ConvertExtrusion(ModelData_SurfaceOfLinearExtrusion.Cast(theSource));
					break;
				case true when theSource.Type() == ModelData_SurfaceType.ModelData_ST_Trimmed:
					aResult = ConvertTrimmed(ModelData_RectangularTrimmedSurface.Cast(theSource), theFaceDomain, out theSurfaceFlipped);
					break;
				default:
					// Convert anything (in particular analytical surfaces) to B-spline.
					aResult = ConvertBSpline(ToBSpline(theSource, aFaceDomain));
					break;
			}

			return aResult;
		}

		/// <summary>Converts a model plane into an Eyeshot planar surface.</summary>
		/// <param name="theSource">The source plane.</param>
		/// <param name="theSurfaceFlipped">
		/// An output boolean flag indicating whether the plane coordinate system is left-handed.
		/// </param>
		/// <returns>An Eyeshot <see cref="PlanarSurf">planar surface</see>.</returns>
		public static AnalyticSurf ConvertPlane(ModelData_Plane theSource, out bool theSurfaceFlipped) {
			if (theSource == null) {
				theSurfaceFlipped = false;
				return null;
			}

			var aPlacement = theSource.Position();
			// A left-handed placement is reported so callers can flip the face, since Eyeshot
			// surfaces are built with a right-handed frame from axis and X direction.
			theSurfaceFlipped = !aPlacement.IsRightHanded();

			return new PlanarSurf(Eyeshot_EntityFactoryHelper.ConvertPoint(aPlacement.Location()), Eyeshot_EntityFactoryHelper.ConvertDirection(aPlacement.Axis()), Eyeshot_EntityFactoryHelper.ConvertDirection(aPlacement.XDirection()));
		}

		/// <summary>Converts a model cylinder into an Eyeshot cylindrical surface.</summary>
		/// <param name="theSource">The source cylinder.</param>
		/// <param name="theFaceDomain">Parameter domain of a face.</param>
		/// <param name="theSurfaceFlipped">
		/// An output boolean flag indicating whether the cylinder coordinate system is left-handed.
		/// </param>
		/// <returns>An Eyeshot <see cref="AnalyticSurf">cylindrical surface</see>.</returns>
		public static AnalyticSurf ConvertCylinder(ModelData_CylindricalSurface theSource, double[] theFaceDomain, out bool theSurfaceFlipped) {
			if (theSource == null) {
				theSurfaceFlipped = false;
				return null;
			}

			var aPlacement = theSource.Position();
			theSurfaceFlipped = !aPlacement.IsRightHanded();
			Point3D aLocation = Eyeshot_EntityFactoryHelper.ConvertPoint(aPlacement.Location());
			Vector3D aAxis = Eyeshot_EntityFactoryHelper.ConvertDirection(aPlacement.Axis());
			Vector3D aRefDir = Eyeshot_EntityFactoryHelper.ConvertDirection(aPlacement.XDirection());
			// The reference direction is turned to the face's starting U angle, so the Eyeshot
			// surface parameter starts where the face begins; the angle changes sign on
			// left-handed frames because U then runs the other way about the axis.
			double aRotation = theFaceDomain[0];
			if (theSurfaceFlipped) {
				aRotation *= -1.0;
			}
			aRefDir.TransformBy(new Rotation(aRotation, aAxis, aLocation));

			return new CylindricalSurf(aLocation, aAxis, aRefDir, theSource.Radius());
		}

		/// <summary>Converts a model cone into an Eyeshot conical surface.</summary>
		/// <param name="theSource">The source cone.</param>
		/// <param name="theFaceDomain">Parameter domain of a face.</param>
		/// <param name="theSurfaceFlipped">
		/// An output boolean flag indicating whether the cone coordinate system is left-handed.
		/// </param>
		/// <returns>An Eyeshot <see cref="AnalyticSurf">conical surface</see>.</returns>
		public static AnalyticSurf ConvertCone(ModelData_ConicalSurface theSource, double[] theFaceDomain, out bool theSurfaceFlipped) {
			if (theSource == null) {
				theSurfaceFlipped = false;
				return null;
			}

			ModelData_Axis3Placement aPlacement = theSource.Position();
			theSurfaceFlipped = !aPlacement.IsRightHanded();
			Point3D aLocation = Eyeshot_EntityFactoryHelper.ConvertPoint(aPlacement.Location());
			Vector3D aAxis = Eyeshot_EntityFactoryHelper.ConvertDirection(aPlacement.Axis());
			Vector3D aRefDir = Eyeshot_EntityFactoryHelper.ConvertDirection(aPlacement.XDirection());
			double aRotation = theFaceDomain[0];
			if (theSurfaceFlipped) {
				aRotation *= -1.0;
			}
			aRefDir.TransformBy(new Rotation(aRotation, aAxis, aLocation));

			return new ConicalSurf(aLocation, aAxis, aRefDir, theSource.Radius(), theSource.SemiAngle());
		}

		/// <summary>Converts a model sphere into an Eyeshot spherical surface.</summary>
		/// <param name="theSource">The source sphere.</param>
		/// <param name="theFaceDomain">Parameter domain of a face.</param>
		/// <param name="theSurfaceFlipped">
		/// An output boolean flag indicating whether the sphere coordinate system is left-handed.
		/// </param>
		/// <returns>An Eyeshot <see cref="AnalyticSurf">spherical surface</see>.</returns>
		public static AnalyticSurf ConvertSphere(ModelData_SphericalSurface theSource, double[] theFaceDomain, out bool theSurfaceFlipped) {
			if (theSource == null) {
				theSurfaceFlipped = false;
				return null;
			}

			var aPlacement = theSource.Position();
			theSurfaceFlipped = !aPlacement.IsRightHanded();
			Point3D aLocation = Eyeshot_EntityFactoryHelper.ConvertPoint(aPlacement.Location());
			Vector3D aAxis = Eyeshot_EntityFactoryHelper.ConvertDirection(aPlacement.Axis());
			Vector3D aRefDir = Eyeshot_EntityFactoryHelper.ConvertDirection(aPlacement.XDirection());
			double aRotation = theFaceDomain[0];
			if (theSurfaceFlipped) {
				aRotation *= -1.0;
			}
			aRefDir.TransformBy(new Rotation(aRotation, aAxis, aLocation));

			return new SphericalSurf(aLocation, aAxis, aRefDir, theSource.Radius());
		}

		/// <summary>Converts a model torus into an Eyeshot revolved or toroidal surface.</summary>
		/// <param name="theSource">The source torus.</param>
		/// <param name="theFaceDomain">Parameter domain of a face.</param>
		/// <param name="theSurfaceFlipped">
		/// An output boolean flag indicating whether the torus coordinate system is left-handed.
		/// </param>
		/// <returns>An Eyeshot <see cref="AnalyticSurf">revolved or toroidal surface</see>.</returns>
		public static AnalyticSurf ConvertTorus(ModelData_ToroidalSurface theSource, double[] theFaceDomain, out bool theSurfaceFlipped) {
			if (theSource == null) {
				theSurfaceFlipped = false;
				return null;
			}

			ModelData_Axis3Placement aPlacement = theSource.Position();
			theSurfaceFlipped = !aPlacement.IsRightHanded();
			Point3D aLocation = Eyeshot_EntityFactoryHelper.ConvertPoint(aPlacement.Location());
			Vector3D aAxis = Eyeshot_EntityFactoryHelper.ConvertDirection(aPlacement.Axis());
			Vector3D aRefDir = Eyeshot_EntityFactoryHelper.ConvertDirection(aPlacement.XDirection());
			double aRotation = theFaceDomain[0];
			if (theSurfaceFlipped) {
				aRotation *= -1.0;
			}
			aRefDir.TransformBy(new Rotation(aRotation, aAxis, aLocation));
			double aV0 = theFaceDomain[2];
			double aVRange = theFaceDomain[3] - aV0;
			// V is reduced to [0, 2π) and the span keeps its width; example: V from -1 to 1
			// becomes 5.28 to 7.28.
			aV0 -= System.Math.Floor(0.5 * aV0 / System.Math.PI) * 2 * System.Math.PI;
			double aV1 = aV0 + aVRange;

			// With major radius below minor radius, the torus crosses itself; the check asks
			// whether the V span enters the inner range around π, widened by acos(R/r), where tube
			// points pass the axis.
			if (theSource.MajorRadius() < theSource.MinorRadius()) {
				double aOvershoot = System.Math.Acos(theSource.MajorRadius() / theSource.MinorRadius());
				if (aV1 >= System.Math.PI - aOvershoot && (aV0 <= System.Math.PI + aOvershoot || aV1 >= 3 * System.Math.PI - aOvershoot)) {
					// That span is emitted as an explicit revolved arc with the reference
					// direction reversed instead of a ToroidalSurf.
					aRefDir.Reverse();

					ICurve aGenerator = new Arc(new Plane(aLocation + aRefDir * theSource.MajorRadius(), aRefDir, aAxis), Point2D.Origin, theSource.MinorRadius(), aV0, aV1);

					return new RevolvedSurf(aLocation, aAxis, aRefDir, aGenerator);
				}
			}

			double aTurns = 0.5 * System.Math.Abs(aV0) / System.Math.PI;
			// A V start that is not a whole number of turns (within 1e-5) cannot be expressed by
			// ToroidalSurf, whose tube starts at angle 0, so an arc of the tube from aV0 to aV1 is
			// revolved instead.
			if (System.Math.Abs(aTurns - System.Math.Round(aTurns)) >= 0.00001) {
				ICurve aGenerator = new Arc(new Plane(aLocation + aRefDir * theSource.MajorRadius(), aRefDir, aAxis), Point2D.Origin, theSource.MinorRadius(), aV0, aV1);

				return new RevolvedSurf(aLocation, aAxis, aRefDir, aGenerator);
			}

			return new ToroidalSurf(aLocation, aAxis, aRefDir, theSource.MajorRadius(), theSource.MinorRadius());
		}

		/// <summary>Converts a model Bezier surface into an Eyeshot surface.</summary>
		/// <param name="theSource">The source Bezier surface.</param>
		/// <returns>An Eyeshot surface.</returns>
		public static AnalyticSurf ConvertBezier(ModelData_BezierSurface theSource) {
			if (theSource == null) {
				return null;
			}

			Point4D[,] aPoles = new Point4D[theSource.NumberOfUPoles(), theSource.NumberOfVPoles()];
			for (int i = 0; i < theSource.NumberOfUPoles(); i++) {
				for (int j = 0; j < theSource.NumberOfVPoles(); j++) {
					ModelData_Point aPoint = theSource.Pole(i + 1, j + 1);
					// theSource.Weight() accepts indices from 1.
					aPoint.Scale(ModelData_Point.Origin(), theSource.Weight(i + 1, j + 1));
					aPoles[i, j] = new Point4D(aPoint.X(), aPoint.Y(), aPoint.Z(), theSource.Weight(i + 1, j + 1));
				}
			}

			// Null knot vectors are passed for Bezier patches, leaving Eyeshot to build the
			// single-span knot vector.
			return new NurbsSurf(theSource.UDegree(), null, theSource.VDegree(), null, aPoles);
		}

		/// <summary>Converts a model BSpline surface into an Eyeshot surface.</summary>
		/// <param name="theSource">The source BSpline surface.</param>
		/// <returns>An Eyeshot surface.</returns>
		public static AnalyticSurf ConvertBSpline(ModelData_BSplineSurface theSource) {
			// Periodic surfaces are converted to the non-periodic form.
			ModelData_BSplineSurface aSurface = NonPeriodicSurface(theSource);
			if (aSurface == null) {
				return null;
			}

			Point4D[,] aPoles = new Point4D[aSurface.NumberOfUPoles(), aSurface.NumberOfVPoles()];
			for (int i = 0; i < aSurface.NumberOfUPoles(); i++) {
				for (int j = 0; j < aSurface.NumberOfVPoles(); j++) {
					ModelData_Point aPoint = aSurface.Pole(i + 1, j + 1);
					// aSurface.Weight() accepts indices from 1.
					aPoint.Scale(ModelData_Point.Origin(), aSurface.Weight(i + 1, j + 1));
					aPoles[i, j] = new Point4D(aPoint.X(), aPoint.Y(), aPoint.Z(), aSurface.Weight(i + 1, j + 1));
				}
			}
			List<double> aUKnots = ConvertKnots(aSurface.UKnots().ToArray(), aSurface.UMultiplicities().ToArray());
			List<double> aVKnots = ConvertKnots(aSurface.VKnots().ToArray(), aSurface.VMultiplicities().ToArray());

			return new NurbsSurf(aSurface.UDegree(), aUKnots.ToArray(), aSurface.VDegree(), aVKnots.ToArray(), aPoles);
		}

		/// <summary>Converts a model surface of revolution into an Eyeshot revolved surface.</summary>
		/// <param name="theSource">The source surface of revolution.</param>
		/// <returns>An Eyeshot <see cref="AnalyticSurf">revolved surface</see>.</returns>
		public static AnalyticSurf ConvertRevolution(ModelData_SurfaceOfRevolution theSource) {
			if (theSource == null) {
				return null;
			}

			ICurve aGenerator = ConvertCurve(theSource.BasisCurve());
			if (aGenerator == null) {
				return null;
			}

			Plane aAxes = new Plane(Eyeshot_EntityFactoryHelper.ConvertPoint(theSource.Location()), Eyeshot_EntityFactoryHelper.ConvertDirection(theSource.Direction()));

			return new RevolvedSurf(aAxes.Origin, aAxes.AxisZ, aAxes.AxisX, aGenerator);
		}

		/// <summary>Converts a model surface of linear extrusion into an Eyeshot tabulated surface.</summary>
		/// <param name="theSource">The source surface of linear extrusion.</param>
		/// <returns>An Eyeshot <see cref="AnalyticSurf">tabulated surface</see>.</returns>
		public static AnalyticSurf ConvertExtrusion(ModelData_SurfaceOfLinearExtrusion theSource) {
			if (theSource == null) {
				return null;
			}

			ICurve aDirectrix = ConvertCurve(theSource.BasisCurve());
			if (aDirectrix == null) {
				return null;
			}

			return new TabulatedSurf(aDirectrix, Eyeshot_EntityFactoryHelper.ConvertDirection(theSource.Direction()));
		}

		/// <summary>Converts a model rectangular-trimmed surface into an Eyeshot analytical surface.</summary>
		/// <param name="theSource">The source rectangular-trimmed surface.</param>
		/// <param name="theFaceDomain">Parameter domain of a face. Can be <c>null</c>.</param>
		/// <param name="theSurfaceFlipped">
		/// An output boolean flag indicating whether the surface orientation is left-handed.
		/// </param>
		/// <returns>An Eyeshot <see cref="AnalyticSurf">analytical surface</see>.</returns>
		public static AnalyticSurf ConvertTrimmed(ModelData_RectangularTrimmedSurface theSource, double[] theFaceDomain, out bool theSurfaceFlipped) {
			theSurfaceFlipped = false;
			if (theSource == null) {
				return null;
			}

			AnalyticSurf aRes = ConvertSurface(theSource.BasisSurface(), out theSurfaceFlipped, theFaceDomain);

			switch (true) {
				// Elementary bases were already positioned by the face domain, so only freeform
				// bases get boundary trimming.
				case true when ModelData_ElementarySurface.Cast(theSource.BasisSurface()) != null:
					return aRes;
				default:
					break;
			}

			return Trimmed(aRes, theSource, false);
		}

		/// <summary>Converts an arbitrary surface into model BSpline surface.</summary>
		/// <param name="theSource">The source surface.</param>
		/// <param name="theDomains">
		/// (Optional) Parameter domain. If <c>null</c>, the whole surface domain is taken. Otherwise should contain:
		/// <c>theSource.UMin()</c>, <c>theSource.UMax()</c>, <c>theSource.VMin()</c>, <c>theSource.VMax()</c> with
		/// the corresponding indices.
		/// </param>
		/// <returns>A model BSpline surface.</returns>
		public static ModelData_BSplineSurface ToBSpline(ModelData_Surface theSource, double[] theDomains = null) {
			if (theSource == null) {
				return null;
			}

			// Small hack to reuse some code: working with face is little bit easier.
			ModelData_Face aFace = theDomains == null
				? new ModelData_Face(theSource)
				// Face is limited by the domain.
				: new ModelData_Face(theSource, theDomains[0], theDomains[1], theDomains[2], theDomains[3]);

			ModelAlgo_BSplineConverter aCvtr = new ModelAlgo_BSplineConverter();
			aCvtr.Parameters().SetProcessCurves(true);
			aCvtr.Parameters().SetProcessCurves2d(true);
			aCvtr.Parameters().SetProcessSurfaces(true);
			aFace = ModelData_Face.Cast(aCvtr.Perform(aFace));

			return ModelData_BSplineSurface.Cast(aFace.Surface());
		}

		#endregion

		#region Internal methods

		/// <summary>Converts a periodic B-spline curve into an equivalent non-periodic one.</summary>
		/// <param name="theCurve">The input curve.</param>
		/// <returns>A non-periodic B-spline curve.</returns>
		public static ModelData_BSplineCurve NonPeriodicCurve(ModelData_BSplineCurve theCurve) {
			// Non-periodic or null curves are returned as they are, so callers can pass any curve.
			if (theCurve == null || !theCurve.IsPeriodic()) {
				return theCurve;
			}
			int aDegree = theCurve.Degree();
			int[] aMults = theCurve.Multiplicities().ToArray();
			double[] aKnots = theCurve.Knots().ToArray();
			double[] aWeights = theCurve.IsRational() ? theCurve.Weights().ToArray() : null;
			ModelData_Point[] aPoints = theCurve.Poles().ToArray();

			int aNewKnotsCount = 0;
			int aNewPolesCount = 0;

			UnperiodizeParameters(aDegree, aMults, out aNewKnotsCount, out aNewPolesCount);

			ModelData_Point[] aNewPoints = new ModelData_Point[aNewPolesCount];

			double[] aNewKnots = new double[aNewKnotsCount];
			int[] aNewMults = new int[aNewKnotsCount];

			double[] aNewWeights = theCurve.IsRational() ? new double[aNewPolesCount] : null;

			Unperiodize(aDegree, aMults, aKnots, aPoints, aWeights,
				ref aNewMults, ref aNewKnots, ref aNewPoints, ref aNewWeights);

			if (aNewWeights is null) {
				// There are no weights (curve isn't rational).
				return new ModelData_BSplineCurve(aNewPoints, aNewKnots, aNewMults, aDegree);
			}

			return new ModelData_BSplineCurve(aNewPoints, aNewWeights, aNewKnots, aNewMults, aDegree);
		}

		/// <summary>Converts a periodic B-spline surface into an equivalent non-periodic one.</summary>
		/// <param name="theSource">The input surface.</param>
		/// <returns>The converted B-spline surface.</returns>
		public static ModelData_BSplineSurface NonPeriodicSurface(ModelData_BSplineSurface theSource) {
			switch (true) {
				case true when theSource is null:
				case true when !theSource.IsUPeriodic() && !theSource.IsVPeriodic():
					return theSource;
				default:
					break;
			}

			double[] aUKnots = theSource.UKnots().ToArray();
			double[] aVKnots = theSource.VKnots().ToArray();

			int[] aUMults = theSource.UMultiplicities().ToArray();
			int[] aVMults = theSource.VMultiplicities().ToArray();

			ModelData_Point[,] aPoints = new ModelData_Point[theSource.NumberOfUPoles(), theSource.NumberOfVPoles()];
			// Poles arrive as a flat list and are put into a U by V matrix row by row; for a
			// V-periodic surface the matrix is later flattened by columns so each V row can go
			// through the curve routine.
			ArrayToMatrix(theSource.Poles().ToArray(), ref aPoints, true);

			double[,] aWeights = null;
			switch (true) {
				case true when theSource.Weights() != null:
					aWeights = new double[theSource.NumberOfUPoles(), theSource.NumberOfVPoles()];
					ArrayToMatrix(theSource.Weights().ToArray(), ref aWeights, true);
					break;
				default:
					break;
			}

			switch (true) {
				case true when theSource.IsUPeriodic():
					int aNewNumberOfUKnots = 0;
					int aNewNumberOfUPoles = 0;
					int uDegree = theSource.UDegree();

					ModelData_Point[] aFlatPoints = null;
					// The whole grid is flattened by rows and handled as one packed sequence; the
					// U pole loop reads it modulo its length, which is only the same as repeating
					// U rows when the V count divides evenly.
					MatrixToArray(aPoints, ref aFlatPoints, true);

					double[] aFlatWeights = null;

					if (aWeights != null) {
						MatrixToArray(aWeights, ref aFlatWeights, true);
					}

					UnperiodizeParameters(uDegree, aUMults,
						out aNewNumberOfUKnots, out aNewNumberOfUPoles);

					double[] aNewUKnots = new double[aNewNumberOfUKnots];
					int[] aNewUMults = new int[aNewNumberOfUKnots];

					ModelData_Point[] aNewFlatPoints
						= new ModelData_Point[aNewNumberOfUPoles * aPoints.GetLength(1)];

					double[] aNewFlatWeights = aWeights != null
						? new double[aNewNumberOfUPoles * aWeights.GetLength(1)]
						: null;

					Unperiodize(uDegree, aUMults, aUKnots, aFlatPoints, aFlatWeights,
						ref aNewUMults, ref aNewUKnots, ref aNewFlatPoints, ref aNewFlatWeights);

					ModelData_Point[,] aNewPoints
						= new ModelData_Point[aNewNumberOfUPoles, aPoints.GetLength(1)];

					ArrayToMatrix(aNewFlatPoints, ref aNewPoints, true);

					double[,] aNewWeights = null;

					switch (true) {
						case true when aNewFlatWeights != null:
							aNewWeights = new double[aNewNumberOfUPoles, aWeights.GetLength(1)];
							ArrayToMatrix(aNewFlatWeights, ref aNewWeights, true);
							break;
						default:
							break;
					}

					aUKnots = aNewUKnots;
					aUMults = aNewUMults;

					aPoints = aNewPoints;
					aWeights = aNewWeights;
					break;
				default:
					break;
			}

			switch (true) {
				case true when theSource.IsVPeriodic():
					int aNewNumberOfVKnots = 0;
					int aNewNumberOfVPoles = 0;
					int vDegree = theSource.VDegree();

					ModelData_Point[] aFlatPoints = null;
					MatrixToArray(aPoints, ref aFlatPoints, false);

					double[] aFlatWeights = null;

					if (aWeights != null) {
						MatrixToArray(aWeights, ref aFlatWeights, false);
					}

					UnperiodizeParameters(vDegree, aVMults,
						out aNewNumberOfVKnots, out aNewNumberOfVPoles);

					double[] aNewVKnots = new double[aNewNumberOfVKnots];
					int[] aNewVMults = new int[aNewNumberOfVKnots];
					ModelData_Point[] aNewFlatPoints
						= new ModelData_Point[aPoints.GetLength(0) * aNewNumberOfVPoles];
					double[] aNewFlatWeights = aWeights != null
						? new double[aWeights.GetLength(0) * aNewNumberOfVPoles]
						: null;

					Unperiodize(vDegree, aVMults, aVKnots, aFlatPoints, aFlatWeights,
						ref aNewVMults, ref aNewVKnots, ref aNewFlatPoints, ref aNewFlatWeights);

					ModelData_Point[,] aNewPoints
						= new ModelData_Point[aPoints.GetLength(0), aNewNumberOfVPoles];

					ArrayToMatrix(aNewFlatPoints, ref aNewPoints, false);

					double[,] aNewWeights = null;
					switch (true) {
						case true when aNewFlatWeights != null:
							aNewWeights = new double[aWeights.GetLength(0), aNewNumberOfVPoles];
							ArrayToMatrix(aNewFlatWeights, ref aNewWeights, false);
							break;
						default:
							break;
					}

					aVKnots = aNewVKnots;
					aVMults = aNewVMults;

					aPoints = aNewPoints;
					aWeights = aNewWeights;
					break;
				default:
					break;
			}

			// Surface is non-periodic, flags are default.
			return new ModelData_BSplineSurface(MatrixToArray(aPoints, true), aWeights != null ? MatrixToArray(aWeights, true) : null,
				aPoints.GetLength(0), aPoints.GetLength(1),
				aUKnots, aVKnots,
				aUMults, aVMults,
				theSource.UDegree(), theSource.VDegree());
		}

		/// <summary>Computes the numbers of knots and poles of the non-periodic form of a B-spline.</summary>
		/// <param name="theDegree">Curve degree.</param>
		/// <param name="theMults">Multiplicities.</param>
		/// <param name="theNbKnots">Number of knots.</param>
		/// <param name="theNbPoles">Number of poles.</param>
		private static void UnperiodizeParameters(int theDegree, int[] theMults, out int theNbKnots, out int theNbPoles) {
			theNbKnots = theMults.Length;
			// Starting from -(Degree + 1) and adding every multiplicity gives the periodic pole
			// count; with degree 3 and multiplicities {1,1,1,1,1} this starts at 1.
			theNbPoles = -theDegree - 1;

			for (int i = 0; i < theMults.Length; i++) {
				theNbPoles += theMults[i];
			}

			int aMultSum = theMults[0];
			// Multiplicities are borrowed from the end of the period, skipping the last knot that
			// coincides with the first, until the start holds Degree + 1; the loop assumes the sum
			// is reached before the index drops below 0.
			for (int i = theMults.Length - 2; aMultSum < theDegree + 1; i--) {
				aMultSum += theMults[i];
				theNbPoles += theMults[i];
				theNbKnots++;
			}
			// Overshoot past Degree + 1 becomes a lower first multiplicity, so those poles are not
			// counted.
			if (aMultSum > theDegree + 1) {
				theNbPoles -= aMultSum - theDegree - 1;
			}

			aMultSum = theMults[theMults.Length - 1];
			// Same for the end, borrowing from the start and skipping the first knot shared with
			// the last.
			for (int i = 1; aMultSum < theDegree + 1; i++) {
				aMultSum += theMults[i];
				theNbPoles += theMults[i];
				theNbKnots++;
			}
			if (aMultSum > theDegree + 1) {
				theNbPoles -= aMultSum - theDegree - 1;
			}
		}

		/// <summary>Converts B-spline curve to non-periodic form.</summary>
		/// <param name="theDegree">Curve degree.</param>
		/// <param name="theMults">Multiplicities.</param>
		/// <param name="theKnots">Knots.</param>
		/// <param name="thePoles">Poles.</param>
		/// <param name="theWeights">Weights, or <c>null</c> for non-rational curve.</param>
		/// <param name="theNewMults">New multiplicities.</param>
		/// <param name="theNewKnots">New knots.</param>
		/// <param name="theNewPoles">New poles.</param>
		/// <param name="theNewWeights">New weights, or <c>null</c> for non-rational curve.</param>
		private static void Unperiodize(int theDegree, int[] theMults, double[] theKnots,
				ModelData_Point[] thePoles, double[] theWeights,
				ref int[] theNewMults, ref double[] theNewKnots,
				ref ModelData_Point[] theNewPoles, ref double[] theNewWeights) {
			// Mix up weights with poles.
			// PackPoints produces an array of poles and weights (weights have to be unpacked in the end).
			double[] aPacked = PackPoints(thePoles, theWeights, 3);

			// The packed stride (3, or 4 with weights) is preserved: the new length is the new
			// pole count times the per-pole value count.
			double[] aNewPacked = new double[theNewPoles.Length * aPacked.Length / thePoles.Length];

			Unperiodize(theDegree, theMults, theKnots, aPacked, ref theNewMults, ref theNewKnots, ref aNewPacked);

			// Weights are unpacked again only when theNewWeights was allocated; its non-null state
			// signals a rational curve.
			UnpackPoints(aNewPacked, ref theNewPoles, ref theNewWeights, 3);
		}

		/// <summary>Converts B-spline curve to non-periodic form.</summary>
		/// <param name="theDegree">Curve degree.</param>
		/// <param name="theMults">Multiplicities.</param>
		/// <param name="theKnots">Knots.</param>
		/// <param name="thePoles">Poles.</param>
		/// <param name="theNewMults">New multiplicities.</param>
		/// <param name="theNewKnots">New knots.</param>
		/// <param name="theNewPoles">New poles.</param>
		private static void Unperiodize(int theDegree, int[] theMults, double[] theKnots, double[] thePoles,
			ref int[] theNewMults, ref double[] theNewKnots, ref double[] theNewPoles) {
			int aNbFirstKnots = 0;
			int aMultSum = theMults[0];
			for (int i = theMults.Length - 2; aMultSum < theDegree + 1; i--) {
				aMultSum += theMults[i];
				aNbFirstKnots++;
			}

			double aPeriod = theKnots[theKnots.Length - 1] - theKnots[0];
			for (int i = 0; i < theKnots.Length; i++) {
				// The periodic knot span occupies slots aNbFirstKnots.. of the new arrays; the
				// slots before it receive copies shifted back by one period.
				theNewKnots[i + aNbFirstKnots] = theKnots[i];
				theNewMults[i + aNbFirstKnots] = theMults[i];
			}
			for (int i = 0; i < aNbFirstKnots; i++) {
				// A leading knot copies the knot one period later and subtracts the period, so the
				// last original knot (equal to the first plus the period) is skipped as a
				// duplicate of the first.
				theNewKnots[i] = theNewKnots[i + theKnots.Length - 1] - aPeriod;
				theNewMults[i] = theNewMults[i + theMults.Length - 1];
			}
			// Borrowed multiplicities can sum past Degree + 1; the first knot is lowered by the
			// excess so the clamped start has exactly Degree + 1.
			theNewMults[0] -= aMultSum - theDegree - 1;

			aMultSum = theNewMults[aNbFirstKnots + theKnots.Length - 1];
			for (int i = theKnots.Length + aNbFirstKnots; i < theNewKnots.Length; i++) {
				// Trailing knots repeat the start of the period shifted forward by one period,
				// again skipping the duplicated boundary knot.
				theNewKnots[i] = theNewKnots[i - theKnots.Length + 1] + aPeriod;
				theNewMults[i] = theNewMults[i - theMults.Length + 1];
				aMultSum += theNewMults[i - theKnots.Length + 1];
			}
			// The last knot is lowered by the excess over Degree + 1, like the first, so both ends
			// stay clamped.
			theNewMults[theNewMults.Length - 1] -= aMultSum - theDegree - 1;

			for (int i = 0; i < theNewPoles.Length; i++) {
				// Poles of a periodic spline wrap around, so extra poles repeat the start of the
				// pole array cyclically.
				theNewPoles[i] = thePoles[i % thePoles.Length];
			}
		}

		/// <summary>Expands knots by their multiplicities.</summary>
		/// <param name="theKnots">Knots.</param>
		/// <param name="theMultiplicities">Multiplicities.</param>
		/// <returns>A list of converted knots.</returns>
		private static List<double> ConvertKnots(double[] theKnots, int[] theMultiplicities) {
			switch (true) {
				case true when theKnots is null:
				case true when theMultiplicities is null:
				// Mismatched arrays give null, which a caller calling ToArray on the result cannot
				// handle.
				case true when theKnots.Length != theMultiplicities.Length:
					return null;
				default:
					break;
			}

			List<double> aResult = new List<double>();
			for (int i = 0; i < theKnots.Length; i++) {
				double aCurKnot = theKnots[i];
				for (int j = 0; j < theMultiplicities[i]; j++) {
					aResult.Add(aCurKnot);
				}
			}

			return aResult;
		}

		/// <summary>Converts 2D array to 1D.</summary>
		/// <typeparam name="TValue">Element type.</typeparam>
		/// <param name="theMatrix">Input 2D array.</param>
		/// <param name="theByRow">Rows-or-columns mode flag.</param>
		/// <returns>1D array.</returns>
		private static TValue[] MatrixToArray<TValue>(TValue[,] theMatrix, bool theByRow) {
			TValue[] aResult = null;
			MatrixToArray<TValue>(theMatrix, ref aResult, theByRow);

			return aResult;
		}

		/// <summary>Converts 2D array to 1D.</summary>
		/// <typeparam name="TValue">Element type.</typeparam>
		/// <param name="theMatrix">Input 2D array.</param>
		/// <param name="theArray">Output 1D array.</param>
		/// <param name="theByRow">Rows-or-columns mode flag.</param>
		private static void MatrixToArray<TValue>(TValue[,] theMatrix, ref TValue[] theArray, bool theByRow) {
			int aRows = 0, aCols = 0;
			int x = 0, y = 0;

			theArray = new TValue[theMatrix.GetLength(0) * theMatrix.GetLength(1)];
			aRows = theByRow ? theMatrix.GetLength(0) : theMatrix.GetLength(1);
			aCols = theByRow ? theMatrix.GetLength(1) : theMatrix.GetLength(0);

			for (y = 0; y < aRows; y++) {
				for (x = 0; x < aCols; x++) {
					// Row mode stores the matrix row by row; column mode stores it column by
					// column.
					theArray[x + y * aCols] = theMatrix[
						theByRow ? y : x,
						theByRow ? x : y
					];
				}
			}
		}

		/// <summary>Converts 1D array to 2D.</summary>
		/// <typeparam name="TValue">Element type.</typeparam>
		/// <param name="theArray">Input 1D array.</param>
		/// <param name="theMatrix">Output 2D array.</param>
		/// <param name="theByRow">Rows-or-columns mode flag.</param>
		/// <seealso cref="MatrixToArray{TValue}(TValue[,], ref TValue[], bool)"/>
		private static void ArrayToMatrix<TValue>(TValue[] theArray, ref TValue[,] theMatrix, bool theByRow) {
			int aCols, aRows;
			int x = 0, y = 0;

			aRows = theByRow ? theMatrix.GetLength(0) : theMatrix.GetLength(1);
			aCols = theByRow ? theMatrix.GetLength(1) : theMatrix.GetLength(0);

			for (y = 0; y < aRows; y++) {
				for (x = 0; x < aCols; x++) {
					theMatrix[
						theByRow ? y : x,
						theByRow ? x : y
					] = theArray[x + y * aCols];
				}
			}
		}

		/// <summary>Packs x → (x, w) for <c>theCoefficients != <see langword="null"/></c>.</summary>
		/// <param name="thePoints">Input points.</param>
		/// <param name="theCoefficients">Input weights.</param>
		/// <param name="theDim">Point dimension: 2 or 3 coordinates.</param>
		/// <returns>Packed array.</returns>
		private static double[] PackPoints(ModelData_Point[] thePoints, double[] theCoefficients, int theDim = 3) {
			switch (true) {
				case true when thePoints is null:
				case true when thePoints.Length == 0:
				case true when theCoefficients != null && theCoefficients.Length != thePoints.Length:
					return null;
				default:
					break;
			}

			int aResPointsCount = thePoints.Length;
			int aResCoordsCount = theDim;
			int aResCoefsCount = theCoefficients != null ? 1 : 0;

			double[] aResult = new double[aResPointsCount * (aResCoordsCount + aResCoefsCount)];
			int aResultArrayIndex = 0;

			for (int i = 0; i < thePoints.Length; i++) {
				ModelData_Point aPoint = thePoints[i];
				double aCoefficient = theCoefficients != null ? theCoefficients[i] : 1.0;

				for (uint j = 0; j < theDim; j++) {
					// Coordinates are stored premultiplied by the weight, so shifting packed
					// values keeps the rational form unchanged.
					aResult[aResultArrayIndex++] = aPoint.Access(j) * aCoefficient;
				}

				switch (true) {
					case true when theCoefficients != null:
						aResult[aResultArrayIndex++] = theCoefficients[i];
						break;
					default:
						break;
				}
			}

			return aResult;
		}

		/// <summary>Unpacks points of dimension 3.</summary>
		/// <param name="theValues">Values.</param>
		/// <param name="thePoints">Points (output).</param>
		/// <param name="theCoefficients">Coefficients (output, optional).</param>
		/// <param name="theDim">Point dimension: 2 or 3 coordinates.</param>
		private static void UnpackPoints(double[] theValues, ref ModelData_Point[] thePoints, ref double[] theCoefficients, int theDim = 3) {
			if (theValues is null || theValues.Length == 0 || thePoints is null) {
				return;
			}

			int aResCoordsCount = theDim;
			int aResCoefsCount = theCoefficients != null ? 1 : 0;
			int aResultStride = aResCoordsCount + aResCoefsCount;

			int aResPointsCount = theValues.Length / aResultStride;

			for (int i = 0; i < aResPointsCount; i++) {
				// Index 3 is the weight only for dimension 3 with coefficients; the stride formula
				// supports theDim = 2, but this offset does not.
				double aCoefficient = theCoefficients != null ? theValues[i * aResultStride + 3] : 1.0;

				thePoints[i] = new ModelData_Point(
					theValues[i * aResultStride + 0] / aCoefficient,
					theValues[i * aResultStride + 1] / aCoefficient,
					theValues[i * aResultStride + 2] / aCoefficient
				);
			}

			switch (true) {
				case true when theCoefficients != null:
					for (int i = 0; i < aResPointsCount; i++) {
						theCoefficients[i] = theValues[i * aResultStride + 3];
					}
					break;
				default:
					break;
			}
		}

		/// <summary>Computes <paramref name="theIntervals"/> + 1 evenly spaced numbers from <paramref name="theStart"/> to <paramref name="theEnd"/> inclusive.</summary>
		/// <param name="theStart">Start number.</param>
		/// <param name="theEnd">End number.</param>
		/// <param name="theIntervals">Number of segments.</param>
		/// <returns>An array of evenly spaced numbers.</returns>
		private static double[] Coordinates(double theStart, double theEnd, int theIntervals) {
			double aStep = (theEnd - theStart) / theIntervals;
			double[] aResult = new double[theIntervals + 1];

			for (int i = 0; i <= theIntervals; i++)
				aResult[i] = theStart + i * aStep;

			return aResult;
		}

		/// <summary>Computes all 3D surface points for the passed parameter values.</summary>
		/// <param name="theSurface">The input surface.</param>
		/// <param name="theUCoords">The U-coordinates.</param>
		/// <param name="theVCoords">The V-coordinates.</param>
		/// <returns>Array of 3D points.</returns>
		private static Point3D[] PCurvePoints(ModelData_Surface theSurface, double[] theUCoords, double[] theVCoords) {
			List<Point3D> aResult = new List<Point3D>(theUCoords.Length * theVCoords.Length);

			foreach (double u in theUCoords) {
				foreach (double v in theVCoords) {
					aResult.Add(Eyeshot_EntityFactoryHelper.ConvertPoint(theSurface.Value(u, v)));
				}
			}

			return aResult.ToArray();
		}

		/// <summary>Trims a converted analytical surface by the parameter bounds of the source surface.</summary>
		/// <param name="theSurface">The surface to trim.</param>
		/// <param name="theSource">The surface to retrieve bounds from.</param>
		/// <param name="theReversed">Orientation flag of the surface.</param>
		/// <returns>The trimmed surface, or <paramref name="theSurface"/> if trimming fails.</returns>
		private static AnalyticSurf Trimmed(AnalyticSurf theSurface, ModelData_Surface theSource, bool theReversed) {
			switch (true) {
				case true when theSource is null:
				case true when theSurface is null:
					return null;
				default:
					break;
			}

			AnalyticSurf aResult = null;

			try {
				// Each side is sampled at 6 points (5 intervals) and interpolated with a cubic.
				int aNbIntervals = 5;
				double aUMin = theSource.UMin();
				double aUMax = theSource.UMax();
				double aVMin = theSource.VMin();
				double aVMax = theSource.VMax();
				ICurve[] aPCurves = new ICurve[4];

				// The four boundary curves go round the parameter rectangle in order: U min, V
				// max, U max reversed, V min reversed, forming a closed loop.
				aPCurves[0] = Curve.GlobalInterpolation(PCurvePoints(theSource, new double[] { aUMin }, Coordinates(aVMin, aVMax, aNbIntervals)), 3);
				aPCurves[1] = Curve.GlobalInterpolation(PCurvePoints(theSource, Coordinates(aUMin, aUMax, aNbIntervals), new double[] { aVMax }), 3);
				aPCurves[2] = Curve.GlobalInterpolation(PCurvePoints(theSource, new double[] { aUMax }, Coordinates(aVMax, aVMin, aNbIntervals)), 3);
				aPCurves[3] = Curve.GlobalInterpolation(PCurvePoints(theSource, Coordinates(aUMax, aUMin, aNbIntervals), new double[] { aVMin }), 3);
				aResult = Convert(theSurface.GetSurface(aPCurves, theReversed));
			} catch (System.Exception) {
				aResult = null;
			}

			// On any failure the untrimmed surface is returned.
			return aResult ?? theSurface;
		}

		/// <summary>Converts trimmed NURBS surface wih <see cref="EyeshotModelWG_GeometryConverter.Convert(Surface)"/> method.</summary>
		/// <param name="theSurfaceArray">Input surfaces array.</param>
		/// <returns>A resulting analytical surface.</returns>
		private static AnalyticSurf Convert(Surface[] theSurfaceArray) {
			switch (true) {
				case true when theSurfaceArray is null:
				case true when theSurfaceArray.Length == 0:
					return null;
				default:
					break;
			}

			// Only the first surface produced by trimming is used.
			return Convert(theSurfaceArray[0]);
		}

		/// <summary>Converts a trimmed NURBS surface into Eyeshot analytical surface.</summary>
		/// <param name="theSurface">Input surface.</param>
		/// <returns>A resulting analytical surface.</returns>
		private static AnalyticSurf Convert(Surface theSurface) {
			switch (true) {
				case true when theSurface is null:
					return null;
				default:
					break;
			}

			AnalyticSurf aResult = null;
			switch (true) {
				case true when theSurface is TabulatedSurface:
					TabulatedSurface aTabulated = theSurface as TabulatedSurface;
					aResult = new TabulatedSurf(aTabulated.Directrix, aTabulated.Generatrix);
					break;
				default: {
					aResult = new NurbsSurf(theSurface.DegreeU, theSurface.KnotVectorU, theSurface.DegreeV, theSurface.KnotVectorV, theSurface.ControlPoints);
					break;
				}
			}

			return aResult;
		}
		#endregion
	}
}
