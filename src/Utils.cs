/*
 * Finds two extreme control points among the current collection's lines or dots, then moves every
 * listed layer's objects by configured offsets and turns them by the difference between two angles
 * derived from those points. A small helper class also calls string-returning methods by
 * reflection. DetachCommand scans the objects and leaves the point with the smallest computed
 * distance in bfq and the largest in sessionSet. SortXmlFile then derives the angles and an origin
 * into static fields, which TransformLines and TransformDots read while it walks the layer grid;
 * so DetachCommand must run before SortXmlFile, and SortXmlFile before either transform. Loop
 * starts and steps, slot indexes, thresholds and constants are read from ConfigSettings, and
 * exceptions that escape a method's own handling go to BitmapSet with its live locals and are
 * rethrown.
 */
using System;
using System.Xml.Serialization;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Drawing;
using System.Reflection;


namespace RoutePro3000
{
  /// <summary>
  /// Holds no per-instance state; everything it works on lives in static fields that DetachCommand,
  /// SortXmlFile and the transform helpers share across calls.
  /// </summary>
  internal sealed class PluginCollection
  {    
    /// <summary>
    /// When ConfigSettings yields nonzero here, DetachCommand skips both bounds scans, and bfq and
    /// sessionSet keep whatever values they already hold.
    /// </summary>
    public static bool generatorList          = ConfigSettings.DetachCommand(107972) != 0;
    /// <summary>
    /// Rewritten by the bounds scans whenever a smaller distance is seen; SortXmlFile uses it as
    /// the start of both angle vectors and, shifted by bfs and bft, as the rotation origin.
    /// </summary>
    public static System.Drawing.Point  bfq         = new System.Drawing.Point(ConfigSettings.DetachCommand(107976),    ConfigSettings.DetachCommand(107980));
    /// <summary>
    /// Rewritten by the bounds scans whenever a larger distance is seen; SortXmlFile uses it as the
    /// end of both angle vectors.
    /// </summary>
    public static System.Drawing.Point  sessionSet  = new System.Drawing.Point(ConfigSettings.DetachCommand(107984), ConfigSettings.DetachCommand(107988));
    public static bool bfr    = ConfigSettings.DetachCommand(107992) != 0;
    /// <summary>
    /// bfs is added to the coordinate read by VectorInvoker and bft is subtracted from the one read
    /// by LineType, both when every point is translated and when originX and originY are built, so
    /// the origin moves together with the objects.
    /// </summary>
    public static decimal bfs = new decimal(ConfigSettings.DetachCommand(107996));
    public static decimal bft = new decimal(ConfigSettings.DetachCommand(108000));
    /// <summary>
    /// pathPosition and filterCache shift only sessionSet, and only for the target angle; if they
    /// equal bfs and bft, the two vectors match and rotationAngle comes out zero.
    /// </summary>
    public static decimal pathPosition = new decimal(ConfigSettings.DetachCommand(108004));
    public static decimal filterCache = new decimal(ConfigSettings.DetachCommand(108008));
    
    /// <summary>
    /// Scratch values for SortXmlFile, which overwrites all four before reading them, so the
    /// configured starting values matter only before its first call.
    /// </summary>
    private static double deltaY = ConfigSettings.bts(108012); private static double offsetDeltaY = ConfigSettings.bts(108020); private static double deltaX = ConfigSettings.bts(108028); private static double offsetDeltaX = ConfigSettings.bts(108036);
    /// <summary>
    /// SortXmlFile writes these before it calls TransformLines or TransformDots, which read
    /// originX, originY and rotationAngle; sourceAngle and targetAngle only feed rotationAngle.
    /// </summary>
    private static int originX; private static int originY; private static double sourceAngle; private static double targetAngle; private static double rotationAngle;

    public PluginCollection() { }

    /// <summary>
    /// Uses the first drawing object's shapeType to decide whether the current collection is
    /// scanned as lines or dots. It returns one of several ConfigSettings-derived booleans: one for
    /// the normal path, one for too few dots, and one for a caught error.
    /// </summary>
    public static bool DetachCommand()
    {
      // 功能: 获取当前图形位置的控制点
      DrawingObject DrawIn = null;
      // Keeps the caught exception so the outer handler can report it along with the other locals.
      Exception e = null;
      bool bRet = false;
      int objectType = 0;
      
      try
      {
        try
        {
          // 第1步: 做前期判断
          DrawIn = (DrawingObject)RegistryEventArgs.DetachCommand(MenuItemInvoker.DetachCommand()[VectorAttribute.DetachCommand()], ConfigSettings.DetachCommand(107456));
          objectType = DrawIn.shapeType;
          
          // Subtracting the configured base maps the two handled shape types to 0 and 1; any other
          // type skips both scans and falls through to the normal return value.
          switch (objectType - ConfigSettings.DetachCommand(107460))
          {
            case 0: // 线
              if (!generatorList)
                FindLineBounds();
              break;
            case 1: // 点
              // A dot collection with fewer objects than the configured threshold returns before
              // any scan, with its own configured value instead of the normal result.
              if (RegistryQueue.DetachCommand(MenuItemInvoker.DetachCommand()[VectorAttribute.DetachCommand()]) < ConfigSettings.DetachCommand(107464))
              {
                bRet = ConfigSettings.DetachCommand(107468) != 0;
                return bRet;
              }
              if (!generatorList)
                FindDotBounds();
              break;
          }
          bRet = ConfigSettings.DetachCommand(107472) != 0;
        } 
        catch (Exception ex)
        {
          // Errors from the lookup or the scans are reported through FunctionInvoker, as text
          // built from a StreamInvoker string and DiskQueue's rendering of the exception. They
          // then become a configured return value instead of propagating.
          e = ex;
          
          // 错误处理
          
          FunctionInvoker.DetachCommand(PathQueue.DetachCommand(StreamInvoker.DetachCommand(12420), DiskQueue.DetachCommand(e)), ConfigSettings.DetachCommand(107476));
          bRet = ConfigSettings.DetachCommand(107480) != 0;
        }

        // 退出
        return bRet;
      }
      catch (Exception exception)
      {
        // Reached only if the inner handler itself throws, since the inner catch takes every
        // Exception; the bare throw keeps the original stack trace.
        BitmapSet.ReplaceBuilder(exception, DrawIn, e, bRet, objectType);
        throw;
      }
    }
    
    /// <summary>
    /// Walks every drawing object in the current collection and resolves each one to an RP_Line
    /// through its indexNo. Of all endpoints, bfq records the one with the smallest distance and
    /// sessionSet the one with the largest. The cast assumes every entry resolves to an RP_Line.
    /// </summary>
    private static void FindLineBounds()
    {
      double startDistance = 0, endDistance = 0, minDistance = 0, maxDistance = 0;
      DrawingObject DrawIn = null; RP_Line line = null; int index = 0;
      System.Drawing.Point pt1 = System.Drawing.Point.Empty, pt2 = System.Drawing.Point.Empty, pt3 = System.Drawing.Point.Empty, pt4 = System.Drawing.Point.Empty, pt5 = System.Drawing.Point.Empty, pt6 = System.Drawing.Point.Empty,
        pt7 = System.Drawing.Point.Empty, pt8 = System.Drawing.Point.Empty, pt9 = System.Drawing.Point.Empty, pt10 = System.Drawing.Point.Empty, pt11 = System.Drawing.Point.Empty, pt12 = System.Drawing.Point.Empty;

      try
      {
        // The running minimum and maximum start from configured values, so an endpoint updates bfq
        // or sessionSet only if it beats them; if none does, both keep their earlier contents.
        startDistance = ConfigSettings.bts(107484); endDistance = ConfigSettings.bts(107492); minDistance = ConfigSettings.bts(107500); maxDistance = ConfigSettings.bts(107508);
        line = null;
        
        // RegistryQueue gives the object count of the current collection, and the loop re-reads it
        // on each test.
        for (index = ConfigSettings.DetachCommand(107516); index < RegistryQueue.DetachCommand(MenuItemInvoker.DetachCommand()[VectorAttribute.DetachCommand()]); index += ConfigSettings.DetachCommand(107552))
        {
          DrawIn = (DrawingObject)RegistryEventArgs.DetachCommand(MenuItemInvoker.DetachCommand()[VectorAttribute.DetachCommand()], index);
          // indexNo of the drawing object selects the geometry in the Toolbar collection, which is
          // indexed with the same VectorAttribute value.
          line = (RP_Line)RegistryEventArgs.DetachCommand(Toolbar.DetachCommand()[VectorAttribute.DetachCommand()], DrawIn.indexNo);
          
          pt1 = FormContext.DetachCommand(line);
          // Distance of the FormContext endpoint: each coordinate goes through ToolbarProvider
          // with its own configured value, and ClientEventArgs is applied to the sum. The
          // following statements do the same for the PcitureEventArgs endpoint.
          double startTerm = ToolbarProvider.DetachCommand(VectorInvoker.DetachCommand(ref pt1), ConfigSettings.bts(107520)); pt2 = FormContext.DetachCommand(line); startDistance = ClientEventArgs.DetachCommand(startTerm + ToolbarProvider.DetachCommand(LineType.DetachCommand(ref pt2), ConfigSettings.bts(107528)));
          pt3 = PcitureEventArgs.DetachCommand(line);
          double endTerm = ToolbarProvider.DetachCommand(VectorInvoker.DetachCommand(ref pt3), ConfigSettings.bts(107536)); pt4 = PcitureEventArgs.DetachCommand(line); endDistance = ClientEventArgs.DetachCommand(endTerm + ToolbarProvider.DetachCommand(LineType.DetachCommand(ref pt4), ConfigSettings.bts(107544)));
          // The end check runs after the start check, against the possibly lowered minimum, so bfq
          // ends on the smaller of the two. Example: with minimum 10, start 5 and end 3, the
          // minimum becomes 5 and then 3, and bfq holds the end point.
          if (startDistance < minDistance)
          {
            minDistance = startDistance;
            pt5 = FormContext.DetachCommand(line);
            // bfq is rewritten one coordinate at a time from the endpoint: ConditionProvider takes
            // the value read by VectorInvoker and PackageManager the value read by LineType, the
            // pairing used throughout this file.
            ConditionProvider.DetachCommand(ref bfq, VectorInvoker.DetachCommand(ref pt5));
            pt6 = FormContext.DetachCommand(line);
            PackageManager.DetachCommand(ref bfq, LineType.DetachCommand(ref pt6));
          }
          if (endDistance < minDistance)
          {
            minDistance = endDistance;
            pt7 = PcitureEventArgs.DetachCommand(line);
            ConditionProvider.DetachCommand(ref bfq, VectorInvoker.DetachCommand(ref pt7));
            pt8 = PcitureEventArgs.DetachCommand(line);
            PackageManager.DetachCommand(ref bfq, LineType.DetachCommand(ref pt8));
          }

          // Maximum tracking mirrors the minimum tracking; all four checks are independent ifs, so
          // a single endpoint can update both bfq and sessionSet in the same iteration.
          if (startDistance > maxDistance)
          {
            maxDistance = startDistance;
            pt9 = FormContext.DetachCommand(line);
            ConditionProvider.DetachCommand(ref sessionSet, VectorInvoker.DetachCommand(ref pt9));
            pt10 = FormContext.DetachCommand(line);
            PackageManager.DetachCommand(ref sessionSet, LineType.DetachCommand(ref pt10));
          }
          if (endDistance > maxDistance)
          {
            maxDistance = endDistance;
            pt11 = PcitureEventArgs.DetachCommand(line);
            ConditionProvider.DetachCommand(ref sessionSet, VectorInvoker.DetachCommand(ref pt11));
            pt12 = PcitureEventArgs.DetachCommand(line);
            PackageManager.DetachCommand(ref sessionSet, LineType.DetachCommand(ref pt12));
          }
        }
      } 
      catch (Exception ex)
      {
        // Snapshots every local, scratch points included, into configured slots for BitmapSet
        // before rethrowing; the configured array size has to cover every slot index assigned
        // below.
        object[] parameters = new object[ConfigSettings.DetachCommand(107556)];
	      parameters[ConfigSettings.DetachCommand(107560)] = startDistance;
	      parameters[ConfigSettings.DetachCommand(107564)] = endDistance;
	      parameters[ConfigSettings.DetachCommand(107568)] = minDistance;
	      parameters[ConfigSettings.DetachCommand(107572)] = maxDistance;
	      parameters[ConfigSettings.DetachCommand(107576)] = DrawIn;
	      parameters[ConfigSettings.DetachCommand(107580)] = line;
	      parameters[ConfigSettings.DetachCommand(107584)] = index;
	      parameters[ConfigSettings.DetachCommand(107588)] = pt1;
	      parameters[ConfigSettings.DetachCommand(107592)] = pt2;
	      parameters[ConfigSettings.DetachCommand(107596)] = pt3;
	      parameters[ConfigSettings.DetachCommand(107600)] = pt4;
	      parameters[ConfigSettings.DetachCommand(107604)] = pt5;
	      parameters[ConfigSettings.DetachCommand(107608)] = pt6;
	      parameters[ConfigSettings.DetachCommand(107612)] = pt7;
	      parameters[ConfigSettings.DetachCommand(107616)] = pt8;
	      parameters[ConfigSettings.DetachCommand(107620)] = pt9;
	      parameters[ConfigSettings.DetachCommand(107624)] = pt10;
	      parameters[ConfigSettings.DetachCommand(107628)] = pt11;
	      parameters[ConfigSettings.DetachCommand(107632)] = pt12;
        BitmapSet.DetachCommand(ex, parameters);
        throw;
      }

    }
    
    /// <summary>
    /// Same scan as FindLineBounds, but over RP_Dot objects with one point per dot from MethodList,
    /// so bfq and sessionSet become the dots with the smallest and largest distance.
    /// </summary>
    private static void FindDotBounds()
    {
      double distance = 0, minDistance = 0, maxDistance = 0;
      DrawingObject DrawIn = null; RP_Dot dot = null; int index = 0;
      System.Drawing.Point pt1 = System.Drawing.Point.Empty, pt2 = System.Drawing.Point.Empty, pt3 = System.Drawing.Point.Empty, pt4 = System.Drawing.Point.Empty, pt5 = System.Drawing.Point.Empty, pt6 = System.Drawing.Point.Empty;

      try
      {
        distance = ConfigSettings.bts(107636); minDistance = ConfigSettings.bts(107644); maxDistance = ConfigSettings.bts(107652);
        dot = null;
        
        for (index = ConfigSettings.DetachCommand(107660); index < RegistryQueue.DetachCommand(MenuItemInvoker.DetachCommand()[VectorAttribute.DetachCommand()]); index += ConfigSettings.DetachCommand(107680))
        {
          DrawIn = (DrawingObject)RegistryEventArgs.DetachCommand(MenuItemInvoker.DetachCommand()[VectorAttribute.DetachCommand()], index);
          dot = (RP_Dot)RegistryEventArgs.DetachCommand(Toolbar.DetachCommand()[VectorAttribute.DetachCommand()], DrawIn.indexNo);
          
          pt1 = MethodList.DetachCommand(dot);
          // Same distance formula as the line scan, but with its own configured constants.
          double term = ToolbarProvider.DetachCommand(VectorInvoker.DetachCommand(ref pt1), ConfigSettings.bts(107664)); pt2 = MethodList.DetachCommand(dot); distance = ClientEventArgs.DetachCommand(term + ToolbarProvider.DetachCommand(LineType.DetachCommand(ref pt2), ConfigSettings.bts(107672)));
          if (distance < minDistance)
          {
            minDistance = distance;
            pt3 = MethodList.DetachCommand(dot);
            ConditionProvider.DetachCommand(ref bfq, VectorInvoker.DetachCommand(ref pt3));
            pt4 = MethodList.DetachCommand(dot);
            PackageManager.DetachCommand(ref bfq, LineType.DetachCommand(ref pt4));
          }

          if (distance > maxDistance)
          {
            maxDistance = distance;
            pt5 = MethodList.DetachCommand(dot);
            ConditionProvider.DetachCommand(ref sessionSet, VectorInvoker.DetachCommand(ref pt5));
            pt6 = MethodList.DetachCommand(dot);
            PackageManager.DetachCommand(ref sessionSet, LineType.DetachCommand(ref pt6));
          }
        }
      } 
      catch (Exception ex)
      {
        object[] parameters = new object[ConfigSettings.DetachCommand(107684)];
	      parameters[ConfigSettings.DetachCommand(107688)] = distance;
	      parameters[ConfigSettings.DetachCommand(107692)] = minDistance;
	      parameters[ConfigSettings.DetachCommand(107696)] = maxDistance;
	      parameters[ConfigSettings.DetachCommand(107700)] = DrawIn;
	      parameters[ConfigSettings.DetachCommand(107704)] = dot;
	      parameters[ConfigSettings.DetachCommand(107708)] = index;
	      parameters[ConfigSettings.DetachCommand(107712)] = pt1;
	      parameters[ConfigSettings.DetachCommand(107716)] = pt2;
	      parameters[ConfigSettings.DetachCommand(107720)] = pt3;
	      parameters[ConfigSettings.DetachCommand(107724)] = pt4;
	      parameters[ConfigSettings.DetachCommand(107728)] = pt5;
	      parameters[ConfigSettings.DetachCommand(107732)] = pt6;
        BitmapSet.DetachCommand(ex, parameters);
        throw;
      }
    }

        
    /// <summary>
    /// For each row of the Layerform2 grid, transforms the current collection's lines or dots, then
    /// refreshes that row's colour, the viewer calls and the recorded view extents. It reads bfq
    /// and sessionSet as DetachCommand left them.
    /// </summary>
    public static void SortXmlFile()
    { 
      int layerColor = 0; System.Drawing.Color color = System.Drawing.Color.Empty; int currentLayer = 0; int k = 0; DrawingObject DrawIn = null;
      Exception e = null; Exception ex = null; int objectType = 0;

      try
      {
        // 第1步: 重置数据            
        currentLayer = VectorAttribute.DetachCommand();
        
        // This is plain double division. If deltaX is zero the ratio is infinite, and if both
        // deltas are zero it is NaN, in which case rotationAngle is set so no rotation is applied.
        deltaY = (double)LineType.DetachCommand(ref sessionSet) - (double)(float)LineType.DetachCommand(ref bfq); 
        deltaX = (double)VectorInvoker.DetachCommand(ref sessionSet) - (double)(float)VectorInvoker.DetachCommand(ref bfq);
        // sourceAngle is ActivityService applied to the ratio of the two deltas, then scaled by
        // ToDegrees.
        sourceAngle = ToDegrees(ActivityService.DetachCommand(deltaY / deltaX));

        // Target vector: sessionSet shifted by pathPosition and filterCache, minus bfq shifted by
        // bfs and bft. Additions fall on the VectorInvoker side and subtractions on the LineType
        // side, matching the translation in the transform helpers.
        offsetDeltaY = (double)LineType.DetachCommand(ref sessionSet) - (double)ActivatorAdapter.DetachCommand((float)DialogTable.DetachCommand(filterCache)) - ((double)LineType.DetachCommand(ref bfq) - (double)ActivatorAdapter.DetachCommand((float)DialogTable.DetachCommand(bft)));
        offsetDeltaX = (double)VectorInvoker.DetachCommand(ref sessionSet) + (double)ActivatorAdapter.DetachCommand((float)DialogTable.DetachCommand(pathPosition)) - ((double)VectorInvoker.DetachCommand(ref bfq) + (double)ActivatorAdapter.DetachCommand((float)DialogTable.DetachCommand(bfs)));
        targetAngle = ToDegrees(ActivityService.DetachCommand(offsetDeltaY / offsetDeltaX));
        
        // The origin is bfq moved by the same truncated offsets that TransformLines and
        // TransformDots apply, so the turn is about the point where bfq lands after translation.
        // Example: bfq at 100,200 with offsets of 5 and 10 gives an origin of 105,190.
        originX = VectorInvoker.DetachCommand(ref bfq) + (int)ActivatorAdapter.DetachCommand((float)DialogTable.DetachCommand(bfs));
        originY = LineType.DetachCommand(ref bfq) - (int)ActivatorAdapter.DetachCommand((float)DialogTable.DetachCommand(bft));
        // Example: targetAngle 30 and sourceAngle 10 give 20. A NaN from either angle is replaced
        // by a configured value, and TransformLines compares against that value to skip its
        // rotation pass.
        rotationAngle = targetAngle - sourceAngle;
        if (double.IsNaN(rotationAngle))
          rotationAngle = ConfigSettings.bts(107808);

        // One pass per grid row; the same rotationAngle and origin apply to every row.
        for (k = ConfigSettings.DetachCommand(107736); k < OutlineSite.DetachCommand(ConnectionDictionary.DetachCommand(Main.Layerform2._flex)); k += ConfigSettings.DetachCommand(107788))
        {
          // Each row's value from a configured column goes to ConditionSettings, the same call
          // that hands back the value saved from VectorAttribute after the loop.
          ConditionSettings.DetachCommand((int)ConditionEditor.DetachCommand(Main.Layerform2._flex, k, ConfigSettings.DetachCommand(107740)));
          
          // 绘图对象控制点
          try
          {
            // A failure here, including a cast or lookup error inside a transform helper, is
            // reported, and the loop still runs the colour and extent steps for this row.
            DrawIn = (DrawingObject)RegistryEventArgs.DetachCommand(MenuItemInvoker.DetachCommand()[VectorAttribute.DetachCommand()], ConfigSettings.DetachCommand(107744));
            objectType = DrawIn.shapeType;
            
            switch (objectType - ConfigSettings.DetachCommand(107748))
            {
              case 0: // 线
                TransformLines();
                break;
              case 1: // 点
                TransformDots();
                break;
            }
          }
          catch (Exception ex2)
          {
            e = ex2;
            FunctionInvoker.DetachCommand(PathQueue.DetachCommand(StreamInvoker.DetachCommand(12420), DiskQueue.DetachCommand(e)), ConfigSettings.DetachCommand(107752));
          }

          // 图层颜色索引号 
          try
          {
            // The colour cell is cast to Color; if that or the index lookup fails, the viewer's
            // default colour for the current VectorAttribute value is used instead.
            color = (System.Drawing.Color)ConditionEditor.DetachCommand(Main.Layerform2._flex, k, ConfigSettings.DetachCommand(107756));
            layerColor = XmlFileDictionary.DetachCommand(Main.Layerform2, color); 
          }
          catch (Exception ex1)
          {
            ex = ex1;
            color = Main.m_viewer.DefLayerColors[VectorAttribute.DetachCommand()];
            layerColor = XmlFileDictionary.DetachCommand(Main.Layerform2, color);
          }
          
          // Both viewer calls take configured flags, and the second one also takes the colour
          // index just found.
          RegistryList.DetachCommand(Main.m_viewer, VectorAttribute.DetachCommand(), ConfigSettings.DetachCommand(107760) != 0);
          BookmarkInvoker.DetachCommand(Main.m_viewer, VectorAttribute.DetachCommand(), VectorAttribute.DetachCommand(), layerColor, ConfigSettings.DetachCommand(107764) != 0, ConfigSettings.DetachCommand(107768) != 0);
              
          // 绘图区坐标范围
          AddinHelper.DetachCommand(Main.Layerform2._flex, k, ConfigSettings.DetachCommand(107772), viewer.VP_MinX);  
          // Writes the viewer's current extents into four configured columns of this row, after
          // the viewer calls above.
          AddinHelper.DetachCommand(Main.Layerform2._flex, k, ConfigSettings.DetachCommand(107776), viewer.VP_MinY);
          AddinHelper.DetachCommand(Main.Layerform2._flex, k, ConfigSettings.DetachCommand(107780), viewer.VP_MaxX);
          AddinHelper.DetachCommand(Main.Layerform2._flex, k, ConfigSettings.DetachCommand(107784), viewer.VP_MaxY);
        }
        // Skipped if an exception escapes the loop, so the value saved at entry is handed back
        // only on success.
        ConditionSettings.DetachCommand(currentLayer);
      } 
      catch (Exception exception)
      {
	      BitmapSet.Check(exception, layerColor, color, currentLayer, k, DrawIn, e, ex, objectType);
        throw;
      }
    }

    /// <summary>
    /// Makes two passes over the current collection. The first translates every endpoint by the bfs
    /// and bft offsets; then, unless rotationAngle equals the skip value, the second turns each
    /// endpoint about originX and originY. The second pass reads what the first wrote, so the order
    /// matters.
    /// </summary>
    private static void TransformLines()
    {
      DrawingObject DrawIn = null; RP_Line line = null; System.Drawing.Point point = System.Drawing.Point.Empty; int index = 0, rotateIndex = 0;
      System.Drawing.Point pt1 = System.Drawing.Point.Empty, pt2 = System.Drawing.Point.Empty, pt3 = System.Drawing.Point.Empty, pt4 = System.Drawing.Point.Empty,
        pt5 = System.Drawing.Point.Empty, pt6 = System.Drawing.Point.Empty, pt7 = System.Drawing.Point.Empty, pt8 = System.Drawing.Point.Empty;

      try
      {
        line = null;
        // Both coordinates of this initial point are overwritten before its first use below.
        ResourceContext.DetachCommand(ref point, ConfigSettings.DetachCommand(107792), ConfigSettings.DetachCommand(107796));
        
        for (index = ConfigSettings.DetachCommand(107800); index < RegistryQueue.DetachCommand(MenuItemInvoker.DetachCommand()[VectorAttribute.DetachCommand()]); index += ConfigSettings.DetachCommand(107804))
        {
          DrawIn = (DrawingObject)RegistryEventArgs.DetachCommand(MenuItemInvoker.DetachCommand()[VectorAttribute.DetachCommand()], index);
          line = (RP_Line)RegistryEventArgs.DetachCommand(Toolbar.DetachCommand()[VectorAttribute.DetachCommand()], DrawIn.indexNo);
          
          pt1 = FormContext.DetachCommand(line);
          // Each offset passes through DialogTable, ActivatorAdapter and an int cast that drops
          // any fraction toward zero, the same chain used for originX and originY.
          ConditionProvider.DetachCommand(ref point, VectorInvoker.DetachCommand(ref pt1) + (int)ActivatorAdapter.DetachCommand((float)DialogTable.DetachCommand(bfs)));
          pt2 = FormContext.DetachCommand(line);
          PackageManager.DetachCommand(ref point, LineType.DetachCommand(ref pt2) - (int)ActivatorAdapter.DetachCommand((float)DialogTable.DetachCommand(bft)));

          // The start endpoint is written through XmlFileSerializer and the end endpoint through
          // DriveStack; the rotation pass uses the same pair.
          XmlFileSerializer.DetachCommand(line, point);
          pt3 = PcitureEventArgs.DetachCommand(line);
          ConditionProvider.DetachCommand(ref point, VectorInvoker.DetachCommand(ref pt3) + (int)ActivatorAdapter.DetachCommand((float)DialogTable.DetachCommand(bfs)));
          pt4 = PcitureEventArgs.DetachCommand(line);
          PackageManager.DetachCommand(ref point, LineType.DetachCommand(ref pt4) - (int)ActivatorAdapter.DetachCommand((float)DialogTable.DetachCommand(bft)));

          DriveStack.DetachCommand(line, point);
        }
        // Compares with the same ConfigSettings.bts key that SortXmlFile stores for a NaN angle,
        // so a NaN angle leaves the lines translated but not turned.
        if (rotationAngle == ConfigSettings.bts(107808))
        {
          return;
        }
        
        for (rotateIndex = ConfigSettings.DetachCommand(107816); rotateIndex < RegistryQueue.DetachCommand(MenuItemInvoker.DetachCommand()[VectorAttribute.DetachCommand()]); rotateIndex += ConfigSettings.DetachCommand(107820))
        {
          DrawIn = (DrawingObject)RegistryEventArgs.DetachCommand(MenuItemInvoker.DetachCommand()[VectorAttribute.DetachCommand()], rotateIndex);
          line = (RP_Line)RegistryEventArgs.DetachCommand(Toolbar.DetachCommand()[VectorAttribute.DetachCommand()], DrawIn.indexNo);
          
          pt5 = FormContext.DetachCommand(line);
          // Shift to origin-relative coordinates, turn with DetachCommand, shift back. Example:
          // with origin 105,190, a point at 115,190 enters DetachCommand as 10,0, whose zero
          // coordinate DetachCommand replaces with its configured value.
          ConditionProvider.DetachCommand(ref point, VectorInvoker.DetachCommand(ref pt5) - originX);
          pt6 = FormContext.DetachCommand(line);
          PackageManager.DetachCommand(ref point, LineType.DetachCommand(ref pt6) - originY);
          point = DetachCommand(point, rotationAngle);
          ConditionProvider.DetachCommand(ref point, VectorInvoker.DetachCommand(ref point) + originX);
          PackageManager.DetachCommand(ref point, LineType.DetachCommand(ref point) + originY);
          XmlFileSerializer.DetachCommand(line, point);

          pt7 = PcitureEventArgs.DetachCommand(line);
          ConditionProvider.DetachCommand(ref point, VectorInvoker.DetachCommand(ref pt7) - originX);
          pt8 = PcitureEventArgs.DetachCommand(line);
          PackageManager.DetachCommand(ref point, LineType.DetachCommand(ref pt8) - originY);
          point = DetachCommand(point, rotationAngle);
          ConditionProvider.DetachCommand(ref point, VectorInvoker.DetachCommand(ref point) + originX);
          PackageManager.DetachCommand(ref point, LineType.DetachCommand(ref point) + originY);
          DriveStack.DetachCommand(line, point);
        } 
      } 
      catch (Exception ex)
      {
        object[] parameters = new object[ConfigSettings.DetachCommand(107824)];
	      parameters[ConfigSettings.DetachCommand(107828)] = DrawIn;
	      parameters[ConfigSettings.DetachCommand(107832)] = line;
	      parameters[ConfigSettings.DetachCommand(107836)] = point;
	      parameters[ConfigSettings.DetachCommand(107840)] = index;
	      parameters[ConfigSettings.DetachCommand(107844)] = rotateIndex;
	      parameters[ConfigSettings.DetachCommand(107848)] = pt1;
	      parameters[ConfigSettings.DetachCommand(107852)] = pt2;
	      parameters[ConfigSettings.DetachCommand(107856)] = pt3;
	      parameters[ConfigSettings.DetachCommand(107860)] = pt4;
	      parameters[ConfigSettings.DetachCommand(107864)] = pt5;
	      parameters[ConfigSettings.DetachCommand(107868)] = pt6;
	      parameters[ConfigSettings.DetachCommand(107872)] = pt7;
	      parameters[ConfigSettings.DetachCommand(107876)] = pt8;
        BitmapSet.DetachCommand(ex, parameters);
        throw;
      }
    }

    /// <summary>
    /// Same two passes as TransformLines, but for RP_Dot objects, with one point per dot read
    /// through MethodList and written through ImageTable.
    /// </summary>
    private static void TransformDots()
    {
      DrawingObject DrawIn = null; RP_Dot dot = null; System.Drawing.Point point = System.Drawing.Point.Empty; int index = 0, rotateIndex = 0;
      System.Drawing.Point pt1 = System.Drawing.Point.Empty, pt2 = System.Drawing.Point.Empty, pt3 = System.Drawing.Point.Empty, pt4 = System.Drawing.Point.Empty;

      try
      {
        dot = null; 
        ResourceContext.DetachCommand(ref point, ConfigSettings.DetachCommand(107880), ConfigSettings.DetachCommand(107884));
        
        RP_Dot newDot = AssemblyType.DetachCommand(point, ConfigSettings.DetachCommand(107888));
        for (index = ConfigSettings.DetachCommand(107892); index < RegistryQueue.DetachCommand(MenuItemInvoker.DetachCommand()[VectorAttribute.DetachCommand()]); index += ConfigSettings.DetachCommand(107896))
        {
          DrawIn = (DrawingObject)RegistryEventArgs.DetachCommand(MenuItemInvoker.DetachCommand()[VectorAttribute.DetachCommand()], index);
          dot = (RP_Dot)RegistryEventArgs.DetachCommand(Toolbar.DetachCommand()[VectorAttribute.DetachCommand()], DrawIn.indexNo);
          
          pt1 = MethodList.DetachCommand(dot);
          ConditionProvider.DetachCommand(ref point, VectorInvoker.DetachCommand(ref pt1) + (int)ActivatorAdapter.DetachCommand((float)DialogTable.DetachCommand(bfs)));
          pt2 = MethodList.DetachCommand(dot);
          PackageManager.DetachCommand(ref point, LineType.DetachCommand(ref pt2) - (int)ActivatorAdapter.DetachCommand((float)DialogTable.DetachCommand(bft)));
          ImageTable.DetachCommand(dot, point);
        }
        // When rotationAngle equals this configured value, the dots are translated but not turned.
        if (rotationAngle == ConfigSettings.bts(107900))
        {
          return;
        }
        
        for (rotateIndex = ConfigSettings.DetachCommand(107908); rotateIndex < RegistryQueue.DetachCommand(MenuItemInvoker.DetachCommand()[VectorAttribute.DetachCommand()]); rotateIndex += ConfigSettings.DetachCommand(107912))
        {
          DrawIn = (DrawingObject)RegistryEventArgs.DetachCommand(MenuItemInvoker.DetachCommand()[VectorAttribute.DetachCommand()], rotateIndex);
          dot = (RP_Dot)RegistryEventArgs.DetachCommand(Toolbar.DetachCommand()[VectorAttribute.DetachCommand()], DrawIn.indexNo);
          
          pt3 = MethodList.DetachCommand(dot);
          ConditionProvider.DetachCommand(ref point, VectorInvoker.DetachCommand(ref pt3) - originX);
          pt4 = MethodList.DetachCommand(dot);
          PackageManager.DetachCommand(ref point, LineType.DetachCommand(ref pt4) - originY);
          point = DetachCommand(point, rotationAngle);
          ConditionProvider.DetachCommand(ref point, VectorInvoker.DetachCommand(ref point) + originX);
          PackageManager.DetachCommand(ref point, LineType.DetachCommand(ref point) + originY);
          ImageTable.DetachCommand(dot, point);
        } 
      } 
      catch (Exception ex)
      {
        BitmapSet.RemoveDrive(ex, DrawIn, dot, point, index, rotateIndex, pt1, pt2, pt3, pt4);
        throw;
      }
    }
    
    /// <summary>
    /// Turns a point about 0,0 by angle scaled by dRatio0. ActivityService of the coordinate ratio
    /// gives dRatio, and dRatioW is chosen so that ComponentList(dRatio) times dRatioW gives back
    /// the LineType coordinate. After the angle is added, CommandTable and ComponentList of the new
    /// dRatio, each times dRatioW, give the new coordinates, truncated by the int casts.
    /// </summary>
    public static System.Drawing.Point DetachCommand(System.Drawing.Point point, double angle)
    {
      double dRatio = 0, dRatioW = 0, dRatio0 = 0; 

      try
      {
        dRatio = ConfigSettings.bts(107924); dRatioW = ConfigSettings.bts(107916); dRatio0 = ConfigSettings.bts(107932);        

        // Zero coordinates are replaced by configured values before the ratio is formed, so the
        // ratio and the later division work on the replaced values.
        if (VectorInvoker.DetachCommand(ref point) == 0)
        {
          ConditionProvider.DetachCommand(ref point, ConfigSettings.DetachCommand(107940));
        }
        if (LineType.DetachCommand(ref point) == 0)
        {
          PackageManager.DetachCommand(ref point, ConfigSettings.DetachCommand(107944));
        }
        
        dRatio = (double)ActivityService.DetachCommand((double)LineType.DetachCommand(ref point) / (double)VectorInvoker.DetachCommand(ref point)); 
        // Example: a LineType coordinate of 10 and ComponentList(dRatio) of 0.5 give dRatioW 20;
        // with angle 0, the new LineType side is 0.5 times 20, the original 10.
        dRatioW = (double)(LineType.DetachCommand(ref point) / ComponentList.DetachCommand(dRatio));
        
        // angle arrives in the units that SortXmlFile produced through ToDegrees; dRatio0 rescales
        // it before it is added to dRatio.
        dRatio += angle * dRatio0;
        ConditionProvider.DetachCommand(ref point, (int)(CommandTable.DetachCommand(dRatio) * dRatioW));
        PackageManager.DetachCommand(ref point, (int)(ComponentList.DetachCommand(dRatio) * dRatioW));
        
        return point;
      } 
      catch (Exception ex)
      {
        BitmapSet.SortXmlFile(ex, point, angle, dRatioW, dRatio, dRatio0);
        throw;
      }
    }
    /// <summary>
    /// Multiplies by one configured constant and divides by another; double division does not
    /// throw, so a zero divisor yields infinity or NaN rather than an exception.
    /// </summary>
    private static double ToRadians(double value)
    {
      try 
      {
        return ConfigSettings.bts(107948) * value / ConfigSettings.bts(107956);

      }
      catch (Exception ex)
      {
        BitmapSet.DetachCommand(ex, value);
        throw;
      }
    }
    
    /// <summary>
    /// Scales by a configured factor; SortXmlFile applies it to both ActivityService results, so
    /// their difference is in the same scaled units.
    /// </summary>
    private static double ToDegrees(double value)
    {
      try 
      {
        return value * ConfigSettings.bts(107964);

      }
      catch (Exception ex)
      {
        BitmapSet.DetachCommand(ex, value);
        throw;
      }
    }
  }
  
  /// <summary>
  /// Resolves a type by name and calls a method on it through reflection, returning the method's
  /// result as a string.
  /// </summary>
  public class DynamicCalls
  {
    public DynamicCalls() {}

    /// <summary>
    /// Looks the type up in the assembly that StubToken loads from a StreamInvoker string, then
    /// invokes the method with configured BindingFlags and three null arguments. A failure in the
    /// call or in the cast to string is returned as DiskQueue's text of the exception, so callers
    /// receive error text in the same form as a result. A failure in loading the assembly or
    /// finding the type goes to BitmapSet.TestPage and is rethrown.
    /// </summary>
    public static string InvokeStringMethod(string typeName, string methodName)
    {
      System.Reflection.Assembly objAssemblyInfo = null; 
      System.Type objSystemType = null; 
      string strRet = null;
      Exception e = null;
      
      try
      {
        // 第1步: 做前期判断
        objAssemblyInfo = StubToken.DetachCommand(StreamInvoker.DetachCommand(28001));
        objSystemType = OptionsDiskLayout.DetachCommand(objAssemblyInfo, typeName);
        
        // 第3步: 动态调用
        try {
          strRet = (string)MemoryTokenDiskLayout.DetachCommand(objSystemType, methodName, (System.Reflection.BindingFlags)ConfigSettings.DetachCommand(108044), null, null, null);
        } 
        catch (Exception ex) {e = ex; 
          strRet = DiskQueue.DetachCommand(e);
        }

        // 退出
        return strRet;
      } 
      catch (Exception exception)
      {
	      BitmapSet.TestPage(exception, typeName, methodName, objAssemblyInfo, objSystemType, strRet, e);
        throw;
      }
    }

    /// <summary>
    /// Like InvokeStringMethod, but the type comes from ActivatorStreamDiskLayout by name alone,
    /// and stringParam is passed in a configured slot of an argument array whose size is also
    /// configured.
    /// </summary>
    public static string InvokeStringMethod2(string typeName, string methodName, string stringParam)
    {
      System.Type objSystemType = null;
      string strRet = null;
      Exception e = null;
      object[] paraArray = null;
      
      try
      {
        // 第1步: 做前期判断
        objSystemType = ActivatorStreamDiskLayout.DetachCommand(typeName);

        // 第3步: 动态调用
        try {
          System.Type type = objSystemType;
          string method = methodName;
          // These flags come from a different ConfigSettings key than the ones InvokeStringMethod
          // uses.
          int flags = ConfigSettings.DetachCommand(108048);
          paraArray = new object[ConfigSettings.DetachCommand(108052)];
          paraArray[ConfigSettings.DetachCommand(108056)] = stringParam;
          strRet = (string)MemoryTokenDiskLayout.DetachCommand(type, method, (System.Reflection.BindingFlags)flags, null, null, paraArray);
          
        } catch (Exception ex) {e = ex; 
          // Same error-as-result rule as InvokeStringMethod.
          strRet = DiskQueue.DetachCommand(e);
        }

        // 退出
        return strRet;
      } 
      catch (Exception exception)
      {
        // paraArray is passed so the handler sees the arguments if they were built; it is still
        // null when the type lookup is what failed.
        BitmapSet.HideToolbox(exception, typeName, methodName, stringParam, objSystemType, strRet, e, paraArray);
        throw;
      }
    } 
  }
}
