/*
 * Lays out and draws a point/bar chart on a SkiaSharp canvas and turns touches into item
 * selection. DrawContent runs the layout in a fixed order: it measures value labels, derives
 * footer and header heights, the Y-label width, the item size, the zero-line origin and finally
 * the point positions. It stores these in ItemSize, ItemPoints, HeaderHeight and YOrigin, which
 * the drawing helpers and OnTouch then read. Every value becomes a Y coordinate with headerHeight
 * + (MaxValue - value) / ValueRange * itemHeight. CalculatePoints also writes positions into
 * Entry2 entries, and DrawSelectedValueLabel reads them from there. A touch maps its X to an item
 * index, and SelectedItemIndex then flags each Entry2 and raises SelectedItemIndexChanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microcharts;
using SkiaSharp;
using SkiaSharp.Views.Forms;

namespace SelreRel
{
    class PointChart2 : Chart2, ITouchWatcher
    {
        /// <summary>
        /// CalculateItemSize drops PointAreaMargin to this floor when items would be narrower than
        /// the margin. The check on it being larger stops that shrink step from repeating.
        /// </summary>
        private const float MinPointAreaMargin = 5;

        #region Properties

        /// <summary>
        /// This is the vertical span that ItemSize.Height represents. It is the divisor in every
        /// value-to-Y mapping, so it is zero when MaxValue equals MinValue.
        /// </summary>
        private float ValueRange
        {
            get
            {
                return MaxValue - MinValue;
            }
        }

        /// <summary>
        /// ItemSize, ItemPoints, HeaderHeight and YOrigin are all written by DrawContent. Hit
        /// testing and the later drawing steps read them, so they hold the values from the most
        /// recent draw.
        /// </summary>
        protected SKSize ItemSize { get; set; }
        protected SKPoint[] ItemPoints { get; set; }
        protected float HeaderHeight { get; set; }
        protected float YOrigin { get; set; }

        /// <summary>
        /// This gates the Y-label entries built in OnInitializeScalingFactor, the width reserved in
        /// CalculateYLabelsWidth and the drawing in DrawContent.
        /// </summary>
        public bool ShowYLabels { get; set; } = false;

        /// <summary>
        /// 表示したバー、ラインの大きさ
        /// </summary>
        public float PointSize { get; set; } = 14;

        /// <summary>
        /// ポイントの表示形式
        /// </summary>
        public PointMode PointMode { get; set; } = PointMode.Circle;

        /// <summary>
        /// This is the alpha at the origin end of each area gradient, and the point end gets a
        /// third of it. A value of 0 makes DrawPointAreas skip the areas entirely.
        /// </summary>
        public byte PointAreaAlpha { get; set; } = 100;

        /// <summary>
        /// バーの間隔
        /// </summary>
        public float PointAreaMargin { get; set; } = 20;

        /// <summary>
        /// Yラベルを表示する横幅
        /// </summary>
        private int YLabelsWidth { get; set; }

        /// <summary>
        /// Y値のラベルを説明するパラメータ
        /// </summary>
        private List<YLabelEntry> YLabelEntries { get; set; }

        /// <summary>
        /// 値Labelをどの位置に表示するか
        /// </summary>
        public DrawValueLabelMode ValueLabelMode { get; set; } = DrawValueLabelMode.All;

        /// <summary>
        /// Yラベルを表示するライン数
        /// </summary>
        public int YLabelCount { get; set; } = 3;

        /// <summary>
        /// Yラベルを表示するガイドラインの表示の有無
        /// </summary>
        public bool ShowYLabelLine { get; set; } = true;

        /// <summary>
        /// 判定ラインを表示する値
        /// </summary>
        public double WarnLineValue { get; set; }

        /// <summary>
        /// 2つ目の値の位置を計算するか
        /// </summary>
        public bool ShowPointValue2 { get; set; }

        /// <summary>
        /// 選択している位置
        /// </summary>
        int _selectedItemIndex = Int32.MinValue;
        /// <summary>
        /// The backing field starts at Int32.MinValue, so no item is selected until a touch or a
        /// caller sets an index. Any negative or out-of-range index deselects every entry.
        /// </summary>
        public int SelectedItemIndex
        {
            get
            {
                return _selectedItemIndex;
            }
            set
            {
                // Setting the current value again is a no-op, so neither the flags nor the
                // callback fire.
                if (_selectedItemIndex != value)
                {
                    _selectedItemIndex = value;

                    // The index counts every entry, including ones that are not Entry2. This keeps
                    // it aligned with the positions in ItemPoints and with Entries.ElementAt.
                    int index = 0;
                    foreach (var entry in Entries)
                    {
                        var entry2 = entry as Entry2;
                        if (entry2 != null)
                        {
                            entry2.IsSelected = (_selectedItemIndex == index);
                        }
                        index++;
                    }

                    // The callback runs after all IsSelected flags are updated, so handlers see a
                    // consistent selection.
                    if (SelectedItemIndexChanged != null)
                        SelectedItemIndexChanged.Invoke(_selectedItemIndex);
                }
            }
        }

        /// <summary>
        /// 選択している要素
        /// </summary>
        public Entry SelectedItem
        {
            get
            {
                // An index outside 0..Count-1, including the initial Int32.MinValue, yields null
                // here instead of throwing.
                if (SelectedItemIndex >= 0 && SelectedItemIndex < Entries.Count())
                    return Entries.ElementAt(SelectedItemIndex);
                return null;
            }
        }

        /// <summary>
        /// 選択位置が変更された場合に発生するイベント
        /// </summary>
        public Action<int> SelectedItemIndexChanged { get; set; }

        /// <summary>
        /// Yラベルの値を文字列に変換する関数
        /// </summary>
        public Func<float, string> YLabelValueToString { get; set; }

        /// <summary>
        /// チャートにppit, scalingFactorプロパティがセットされた場合に発生するイベント
        /// </summary>
        /// <param name="scalingFactor"></param>
        protected override void OnInitializeScalingFactor(float scalingFactor)
        {
            // LabelTextSize is multiplied in place by the factor, and every later measurement and
            // drawing of text uses the scaled size.
            LabelTextSize *= scalingFactor;

            // YLabelEntries are only ever built here, and DrawYLabels iterates them. Y labels
            // therefore reflect MaxValue and MinValue as they were when the scaling factor was
            // applied.
            if (ShowYLabels)
                YLabelEntries = MakeYLabelsValue();
        }

        /// <summary>
        /// Yラベル用の値を算出
        /// </summary>
        /// <returns></returns>
        private List<YLabelEntry> MakeYLabelsValue()
        {
            // This builds YLabelCount + 1 evenly spaced values from 0 up to MaxValue. For example,
            // with YLabelCount 3 and MaxValue 90 the values are 0, 30, 60 and 90.
            int division = YLabelCount;

            var entries = new List<YLabelEntry>();
            for (int i = 0; i <= division; i++)
            {
                float value = MaxValue * ((float)i / division);
                entries.Add(new YLabelEntry { Value = value, VauleLabel = value.ToString("F1"), ShowLabelLine = ShowYLabelLine });
            }

            // A negative product means MaxValue and MinValue have opposite signs. In that case,
            // steps below zero are added down to MinValue. For example, with MinValue -30 and a
            // count of 3 it adds -10, -20 and -30.
            if (MaxValue * MinValue < 0)
            {
                for (int i = 1; i <= division; i++)
                {
                    float value = MinValue * ((float)i / division);
                    entries.Add(new YLabelEntry { Value = value, VauleLabel = value.ToString("F1"), ShowLabelLine = ShowYLabelLine });
                }
            }

            // A custom formatter replaces the default "F1" text of every label, including the
            // negative ones.
            if (YLabelValueToString != null)
                entries.ForEach(o => o.VauleLabel = YLabelValueToString(o.Value));

            return entries;
        }

        
        #endregion

        #region Helper Methods

        /// <summary>
        /// 原点のY座標を計算
        /// </summary>
        /// <param name="itemHeight"></param>
        /// <param name="headerHeight"></param>
        /// <returns></returns>
        public float CalculateYOrigin(float itemHeight, float headerHeight)
        {
            // If every value is at or below zero, the zero line sits at the top of the plot area.
            if (MaxValue <= 0)
                return headerHeight;

            // If every value is above zero, the zero line sits at the bottom of the plot area.
            if (MinValue > 0)
                return headerHeight + itemHeight;

            // For mixed signs, the origin sits proportionally between the top and the bottom. For
            // example, with Max 100, Min -50, itemHeight 300 and header 40, the result is 40 +
            // 100/150*300 = 240.
            return headerHeight + MaxValue / ValueRange * itemHeight;
        }

        /// <summary>
        /// チャートを描画
        /// </summary>
        /// <param name="canvas"></param>
        /// <param name="width"></param>
        /// <param name="height"></param>
        public override void DrawContent(SKCanvas canvas, int width, int height)
        {
            // ラベルの領域を計算
            var valueLabelSizes = MeasureValueLabels();
            // The footer is sized first because the All90 label mode reuses the footer height as
            // the header height.
            var footerHeight = CalculateFooterHeight(valueLabelSizes);
            HeaderHeight = CalculateHeaderHeight(valueLabelSizes, footerHeight);

            // Yラベルの領域
            YLabelsWidth = CalculateYLabelsWidth();

            // グラフ領域を出す
            var chartWidth = width - YLabelsWidth - (int)Margin;

            // グラフポイント情報を計算
            ItemSize = CalculateItemSize(chartWidth, height, footerHeight, HeaderHeight);
            // The origin and the points depend on ItemSize.Height and HeaderHeight, so they must
            // be computed after those two.
            YOrigin = CalculateYOrigin(ItemSize.Height, HeaderHeight);
            // Besides returning the array, this call stores CurrentPos (and optionally
            // CurrentPos2) on each Entry2, which the value-label drawing reads later.
            ItemPoints = CalculatePoints(ItemSize, YOrigin, HeaderHeight);


            // Yラベルを描画
            if (ShowYLabels)
            {
                // Y labels are drawn before the translation below, so they use untranslated
                // coordinates starting at x = 0.
                DrawYLabels(canvas, chartWidth);
            }

            // グラフ本体を描画
            using (new SKAutoCanvasRestore(canvas))
            {
                // The chart body is shifted right by the Y-label width, so ItemPoints are relative
                // to the chart area. OnTouch subtracts YLabelsWidth for the same reason.
                // SKAutoCanvasRestore undoes the shift afterwards.
                if (YLabelsWidth > 0)
                    canvas.Translate(YLabelsWidth, 0);

                DrawChartContent(canvas);
                DrawFooter(canvas, ItemPoints, ItemSize, height, footerHeight);
                DrawValueLabel(canvas, ItemPoints, ItemSize, height, valueLabelSizes);

                // A WarnLineValue of 0 or below means no threshold line is drawn.
                if (WarnLineValue > 0)
                {
                    // This is the same value-to-Y mapping used for points and Y labels, so the
                    // line lines up with the data.
                    var warnLineY = (float)(HeaderHeight + (MaxValue - WarnLineValue) / ValueRange * ItemSize.Height);

                    // The dash pattern is 10 on, 5 off, 2 on, 5 off, which gives a dash-dot line.
                    using (var paint = new SKPaint
                    {
                        Color = SKColors.Red,
                        StrokeWidth = 2,
                        IsAntialias = true,
                        IsStroke = true,
                        PathEffect = SKPathEffect.CreateDash(new float[] { 10, 5, 2, 5 }, 0)
                    })
                    {
                        canvas.DrawLine(Margin, warnLineY , chartWidth, warnLineY , paint);
                    }
                }

            }
        }

        /// <summary>
        /// Areas are drawn before points so the points sit on top. Subclasses can override this to
        /// change what is drawn inside the translated chart area.
        /// </summary>
        public virtual void DrawChartContent(SKCanvas canvas)
        {
            // チャートを描画
            DrawPointAreas(canvas, ItemPoints, YOrigin);
            DrawPoints(canvas, ItemPoints);
        }

        /// <summary>
        /// Yラベルを描画
        /// </summary>
        /// <param name="canvas"></param>
        private void DrawYLabels(SKCanvas canvas, int width)
        {
            using (var linePaint = new SKPaint
            {
                StrokeWidth = 1,
                IsAntialias = true,
                IsStroke = false
            })
            {
                // Guide lines start one Margin to the right of the label column and end at the
                // right edge of the chart area.
                var contentMarginLeft = YLabelsWidth + Margin;
                var contentWidth = YLabelsWidth + width;

                using (var labelPaint = new SKPaint
                {
                    TextSize = LabelTextSize,
                    IsAntialias = true,
                    IsStroke = false,
                    TextAlign = SKTextAlign.Right,
                })
                {
                    var bounds = new SKRect();

                    // Each label sits at the Y of its value. Its text is right-aligned to the end
                    // of the label column, and half the text height is added to centre it
                    // vertically on the guide line.
                    foreach (var label in YLabelEntries)
                    {
                        var y = HeaderHeight + (MaxValue - label.Value) / ValueRange * ItemSize.Height;
                        var point = new SKPoint(YLabelsWidth, y);

                        var text = label.VauleLabel;

                        // Text colour and line colour come from each YLabelEntry, so they can
                        // differ per label.
                        labelPaint.Color = label.LabelTextColor;
                        labelPaint.MeasureText(text, ref bounds);
                        canvas.DrawText(text, point.X, point.Y + bounds.Height / 2, labelPaint);

                        if (label.ShowLabelLine)
                        {
                            linePaint.Color = label.LabelLineColor;
                            canvas.DrawLine(contentMarginLeft, y, contentWidth, y, linePaint);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Yラベルの描画領域横幅を計算
        /// </summary>
        /// <returns></returns>
        private int CalculateYLabelsWidth()
        {
            // The column is zero wide when Y labels are off, so the chart then starts at x = 0.
            int width = 0;
            if (ShowYLabels)
            {
                using (var paint = new SKPaint())
                {
                    paint.TextSize = LabelTextSize;

                    var bounds = new SKRect();
                    // The width is measured from MaxValue formatted with two decimals, not from
                    // the actual label strings.
                    var text = MaxValue.ToString("F2");
                    paint.MeasureText(text, ref bounds);

                    // Adding 0.5 before truncating rounds to the nearest pixel. For example, 37.6
                    // becomes 38.
                    width = (int)(bounds.Width + 0.5f);
                }
            }

            return width;
        }

        /// <summary>
        /// ヘッダー領域の高さを計算
        /// </summary>
        /// <param name="valueLabelSizes"></param>
        /// <param name="footerHeight"></param>
        private float CalculateHeaderHeight(SKRect[] valueLabelSizes, float footerHeight)
        {
            float measure = 0;
            // All and Selected both draw labels at the top, so they get a measured header. All90
            // reuses the footer height. Any other mode leaves the header at 0.
            switch (ValueLabelMode)
            {
                case DrawValueLabelMode.All:
                case DrawValueLabelMode.Selected:
                    measure = CalculateHeaderHeight(valueLabelSizes);
                    break;

                case DrawValueLabelMode.All90:
                    measure = footerHeight;
                    break;
            }

            return measure;
        }

        /// <summary>
        /// タップした位置を判定する。
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        bool ITouchWatcher.OnTouch(SKTouchEventArgs e)
        {
            // Touch X is shifted by the Y-label width to match the translated chart coordinates
            // that ItemPoints use. A miss leaves the selection unchanged and returns false.
            int i = HitTestItemIndex(e.Location.X - YLabelsWidth);
            if (i >= 0)
            {
                SelectedItemIndex = i;
                return true;
            }

            return false;
        }

        /// <summary>
        /// This returns the first item whose right edge (centre plus half width) lies beyond posX.
        /// A touch in the gap between items therefore selects the next item, a touch left of the
        /// first item selects item 0, and a touch past the last item's right edge returns -1. For
        /// example, with centres 48 and 124 and a half width of 28, x 70 gives 0 and x 90 gives 1.
        /// </summary>
        private int HitTestItemIndex(float posX)
        {
            float halfWidth = ItemSize.Width / 2;

            var i = 0;
            foreach (var pt in ItemPoints)
            {
                var x = pt.X + halfWidth;
                if (posX < x)
                    return i;

                i++;
            }

            return -1;
        }

        protected SKSize CalculateItemSize(int width, int height, float footerHeight, float headerHeight)
        {
            var itemCount = Entries.Count();

            float itemWidth = 10;
            var doLoop = true;
            // This loop both reads and writes PointAreaMargin, so the adjusted margin persists
            // into later draws. With no entries the loop is skipped and the width stays 10.
            while (doLoop && itemCount > 0)
            {
                doLoop = false;
                // The width is split into itemCount items and itemCount + 1 margins. For example,
                // 400 px with 5 items and a margin of 20 gives (400 - 120) / 5 = 56.
                itemWidth = (width - (itemCount + 1) * PointAreaMargin) / itemCount;

                // Items narrower than the margin drop the margin to the minimum and retry. For
                // example, 100 px with 5 items first gives -4, then (100 - 30) / 5 = 14 with a
                // margin of 5.
                if (itemWidth < PointAreaMargin && PointAreaMargin > MinPointAreaMargin)
                {
                    PointAreaMargin = MinPointAreaMargin;
                    doLoop = true;
                }

                // Items more than three margins wide widen the margin by 1.5 and retry. For
                // example, 600 px with 5 items gives 96 at margin 20, then 84 at margin 30, where
                // the loop stops.
                if (itemWidth > PointAreaMargin * 3)
                {
                    PointAreaMargin = PointAreaMargin * 1.5f;
                    doLoop = true;
                }
            }

            // The plot height is whatever remains after the bottom margin, the footer and the
            // header.
            float itemHeight = height - Margin - footerHeight - headerHeight;
            return new SKSize(itemWidth, itemHeight);
        }

        /// <summary>
        /// ポイント座標を計算
        /// </summary>
        /// <param name="itemSize"></param>
        /// <param name="origin"></param>
        /// <param name="headerHeight"></param>
        /// <returns></returns>
        protected SKPoint[] CalculatePoints(SKSize itemSize, float origin, float headerHeight)
        {
            var points = new List<SKPoint>();
            for (var i = 0; i < Entries.Count(); i++)
            {
                var entry = Entries.ElementAt(i);

                // Centres step by one item plus one margin after a leading margin. For example,
                // with a margin of 20 and a width of 56, the centres are 48, 124, 200 and so on.
                float x = PointAreaMargin + itemSize.Width / 2 + i * (itemSize.Width + PointAreaMargin);
                float y = headerHeight + (MaxValue - entry.Value) / ValueRange * itemSize.Height;
                var pt = new SKPoint(x, y);
                points.Add(pt);

                if (entry is Entry2 entry2)
                {
                    entry2.CurrentPos = pt;

                    if(ShowPointValue2)
                    {
                        // The second value uses the same mapping and shares the first value's X.
                        float y2 = headerHeight + (MaxValue - entry2.Value2) / ValueRange * itemSize.Height;
                        entry2.CurrentPos2 = new SKPoint(x, y2);
                    }
                }
            }

            return points.ToArray();
        }

        /// <summary>
        /// 下部のラベルを描画
        /// </summary>
        /// <param name="canvas"></param>
        /// <param name="points"></param>
        /// <param name="itemSize"></param>
        /// <param name="height"></param>
        /// <param name="footerHeight"></param>
        protected void DrawFooter(SKCanvas canvas, SKPoint[] points, SKSize itemSize, int height, float footerHeight)
        {
            DrawLabels(canvas, points, itemSize, height, footerHeight);
        }

        /// <summary>
        /// Xラベルを描画
        /// </summary>
        /// <param name="canvas"></param>
        /// <param name="points"></param>
        /// <param name="itemSize"></param>
        /// <param name="height"></param>
        /// <param name="footerHeight"></param>
        protected void DrawLabels(SKCanvas canvas, SKPoint[] points, SKSize itemSize, int height, float footerHeight)
        {
            for (var i = 0; i < Entries.Count(); i++)
            {
                var entry = Entries.ElementAt(i);
                var point = points[i];

                // Entries without a label are skipped, but their points still occupy a slot.
                if (string.IsNullOrEmpty(entry.Label))
                    continue;

                using (var paint = new SKPaint())
                {
                    paint.TextSize = LabelTextSize;
                    paint.IsAntialias = true;
                    paint.Color = entry.TextColor;
                    paint.IsStroke = false;

                    var bounds = new SKRect();
                    var text = entry.Label;
                    paint.MeasureText(text, ref bounds);

                    var textX = point.X - bounds.Width / 2;
                    // A last label wider than its item is shifted left so its start sits 0.75 of
                    // the text width before the centre. For example, an 80 px label at centre 300
                    // starts at 240 instead of 260.
                    if(i == Entries.Count() - 1 && bounds.Width > itemSize.Width) // 最後の要素で文字列が要素幅より大きい場合
                    {
                        textX = point.X - bounds.Width * 0.75f;
                    }

                    // The baseline sits Margin above the bottom edge, pushed down by half the text
                    // size.
                    canvas.DrawText(text, textX, height - Margin + LabelTextSize / 2, paint);
                }
            }
        }

        /// <summary>
        /// グラフのポイントを表示する
        /// </summary>
        /// <param name="canvas"></param>
        /// <param name="points"></param>
        protected void DrawPoints(SKCanvas canvas, SKPoint[] points)
        {
            // ポイントを描画
            if (points.Length == 0 || PointMode == PointMode.None)
                return;

            // Each point is drawn in its entry's colour with the shared PointSize and PointMode.
            for (var i = 0; i < points.Length; i++)
            {
                var entry = Entries.ElementAt(i);
                var point = points[i];

                // ポイントを表示する。
                canvas.DrawPoint(point, entry.Color, PointSize, PointMode);
            }
        }

        /// <summary>
        /// グラフの面を表示する
        /// </summary>
        /// <param name="canvas"></param>
        /// <param name="points"></param>
        /// <param name="origin"></param>
        protected void DrawPointAreas(SKCanvas canvas, SKPoint[] points, float origin)
        {
            // 面を描画
            if (points.Length == 0 || PointAreaAlpha <= 0)
                return;

            for (var i = 0; i < points.Length; i++)
            {
                var entry = Entries.ElementAt(i);
                var point = points[i];

                // The rectangle's top is the higher of the origin and the point, so bars work both
                // above and below the zero line.
                var y = Math.Min(origin, point.Y);

                // The gradient runs from full PointAreaAlpha at the origin to a third of it at the
                // point. For example, an alpha of 100 fades to 33. Clamp mode holds the end
                // colours beyond that span.
                using (var shader = SKShader.CreateLinearGradient(
                    new SKPoint(0, origin),
                    new SKPoint(0, point.Y),
                    new[] { entry.Color.WithAlpha(PointAreaAlpha), entry.Color.WithAlpha((byte)(PointAreaAlpha / 3)) },
                    null,
                    SKShaderTileMode.Clamp))
                using (var paint = new SKPaint 
                { 
                    Style = SKPaintStyle.Fill, 
                    Color = entry.Color.WithAlpha(PointAreaAlpha) 
                })
                {
                    paint.Shader = shader;

                    // A minimum height of 2 keeps a value that sits on the origin visible as a
                    // thin bar.
                    var height = Math.Max(2, Math.Abs(origin - point.Y));
                    canvas.DrawRect(SKRect.Create(point.X - PointSize/2, y, PointSize, height), paint);
                }
            } 
            
        }

        /// <summary>
        /// グラフの値を表示する
        /// </summary>
        /// <param name="canvas"></param>
        /// <param name="points"></param>
        /// <param name="itemSize"></param>
        /// <param name="height"></param>
        /// <param name="valueLabelSizes"></param>
        protected void DrawValueLabel(SKCanvas canvas, SKPoint[] points, SKSize itemSize, float height, SKRect[] valueLabelSizes)
        {
            // All labels every point and Selected labels only the selected one, both at the top of
            // the chart. All90 draws rotated labels instead. Any other mode draws nothing.
            switch (ValueLabelMode)
            {
                case DrawValueLabelMode.All:
                    DrawSelectedValueLabel(canvas, ItemSize, height, valueLabelSizes, true);
                    break;

                case DrawValueLabelMode.All90:
                    DrawDefaultValueLabel(canvas, ItemPoints, ItemSize, height, valueLabelSizes);
                    break;

                case DrawValueLabelMode.Selected:
                    DrawSelectedValueLabel(canvas, ItemSize, height, valueLabelSizes, false);
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        ///  選択したポイントまたはすべてのポイントの値を表示する
        /// </summary>
        /// <param name="canvas"></param>
        /// <param name="itemSize"></param>
        /// <param name="height"></param>
        /// <param name="valueLabelSizes"></param>
        /// <param name="showAll"></param>
        protected void DrawSelectedValueLabel(SKCanvas canvas, SKSize itemSize, float height, SKRect[] valueLabelSizes, bool showAll)
        {
            // OrderBy is stable and puts false before true, so the selected entry is drawn last
            // and its box is not covered by neighbouring labels.
            var entries = Entries // 選択しているものは後に表示する
                .OrderBy(o => ((Entry2)o).IsSelected)
                .ToList();

            foreach (var entry in entries)
            {
                var entry2 = entry as Entry2;

                var pos = entry2.CurrentPos;

                if (string.IsNullOrEmpty(entry.ValueLabel) || entry2 == null)
                    continue;

                // Text is placed at the top of the chart, centred on the X that CalculatePoints
                // stored in CurrentPos.
                if (showAll || entry2.IsSelected)
                {
                    using (new SKAutoCanvasRestore(canvas))
                    using (var paint = new SKPaint())
                    {
                        paint.TextSize = LabelTextSize;
                        paint.FakeBoldText = true;
                        paint.IsAntialias = true;
                        paint.Color = entry.Color;
                        paint.IsStroke = false;
                        paint.StrokeCap = SKStrokeCap.Round;

                        var bounds = new SKRect();
                        var text = entry.ValueLabel;
                        paint.MeasureText(text, ref bounds);

                        var halfTextWidth = bounds.Width / 2;
                        var halfTextHeight = bounds.Height / 2;
                        var textX = pos.X - halfTextWidth;
                        var textY = Margin + halfTextHeight;

                        if (entry2.IsSelected)
                        {
                            // Only the selected label gets a filled box in the entry colour. The
                            // box is inflated by 20 on each side horizontally and by 10 on each
                            // side vertically around the text.
                            var r = new SKRect(textX, Margin - halfTextHeight, pos.X + halfTextWidth, textY);
                            r.Inflate(20, 10);
                            canvas.DrawRect(r, paint);
                        }

                        // The text is always white, so labels that are not selected have no
                        // background behind them.
                        paint.Color = SKColors.White;
                        canvas.DrawText(text, textX, textY, paint);
                    }
                }
            }
        }

        /// <summary>
        /// グラフの値を表示する(デフォルト)
        /// </summary>
        /// <param name="canvas"></param>
        /// <param name="points"></param>
        /// <param name="itemSize"></param>
        /// <param name="height"></param>
        /// <param name="valueLabelSizes"></param>
        protected void DrawDefaultValueLabel(SKCanvas canvas, SKPoint[] points, SKSize itemSize, float height, SKRect[] valueLabelSizes)
        {
            // 内容を表示する
            if (points.Length == 0)
                return;

            for (var i = 0; i < points.Length; i++)
            {
                var entry = Entries.ElementAt(i);
                var point = points[i];

                if (string.IsNullOrEmpty(entry.ValueLabel))
                    continue;

                using (new SKAutoCanvasRestore(canvas))
                using (var paint = new SKPaint())
                {
                    paint.TextSize = LabelTextSize;
                    paint.FakeBoldText = true;
                    paint.IsAntialias = true;
                    paint.Color = entry.Color;
                    paint.IsStroke = false;

                    var bounds = new SKRect();
                    var text = entry.ValueLabel;
                    paint.MeasureText(text, ref bounds);

                    // After a 90° clockwise rotation, the local x axis points down the screen and
                    // the local y axis points left. The translate then puts the text origin Margin
                    // below the top, at the item's X minus half the text height, so the text runs
                    // downward through the item's column. The per-label SKAutoCanvasRestore undoes
                    // both steps.
                    canvas.RotateDegrees(90);
                    canvas.Translate(Margin, -point.X + bounds.Height / 2);

                    canvas.DrawText(text, 0, 0, paint);
                }
            }
        }

        /// <summary>
        ///  下部のラベル領域の高さを計算する
        /// </summary>
        /// <param name="valueLabelSizes"></param>
        /// <returns></returns>
        protected float CalculateFooterHeight(SKRect[] valueLabelSizes)
        {
            // The footer defaults to Margin and is replaced, not extended, by the tallest value
            // label when any label has height.
            float footerHeight = Margin;

            // The Any check keeps Max from running on an empty array, where it would throw.
            if (Entries.Any())
            {
                var maxValueLabelHeight = valueLabelSizes.Max(x => x.Height);
                if (maxValueLabelHeight > 0)
                {
                    footerHeight = maxValueLabelHeight;
                }
            }

            return footerHeight;
        }

        /// <summary>
        /// ヘッダ（値表示）領域高さを計算する
        /// </summary>
        /// <param name="valueLabelSizes"></param>
        /// <returns></returns>
        protected float CalculateHeaderHeight(SKRect[] valueLabelSizes)
        {
            // With labels present, the header holds the tallest label between two Margins. For
            // example, with a Margin of 20 and a label height of 12, it is 20 + 12 + 20 = 52.
            var headerHeight = Margin;
            if (Entries.Any())
            {
                var maxValueLabelHeight = valueLabelSizes.Max(x => x.Height);
                if (maxValueLabelHeight > 0)
                {
                    headerHeight += maxValueLabelHeight + Margin;
                }
            }

            return headerHeight;
        }

        /// <summary>
        /// 値の文字列領域を計算する
        /// </summary>
        /// <returns></returns>
        protected SKRect[] MeasureValueLabels()
        {
            // This returns one rectangle per entry in Entries order, with an empty rectangle for
            // missing labels so they add no height. ToArray runs inside the using block, so every
            // measurement happens before the paint is disposed.
            using (var paint = new SKPaint())
            {
                paint.TextSize = LabelTextSize;
                return Entries.Select(e =>
                {
                    if (string.IsNullOrEmpty(e.ValueLabel))
                        return SKRect.Empty;
                    var bounds = new SKRect();
                    var text = e.ValueLabel;
                    paint.MeasureText(text, ref bounds);
                    return bounds;
                }).ToArray();
            }
        }
        #endregion

        /// <summary>
        /// チャート領域を表示するか
        /// </summary>
        public bool ShowChartArae { get; set; } = true;
    }
}
