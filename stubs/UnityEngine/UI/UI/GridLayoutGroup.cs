// Stand-in for the engine's GridLayoutGroup (UnityEngine.UI): children in equal cells, row by row or column by column.
namespace UnityEngine.UI
{
    public class GridLayoutGroup : LayoutGroup
    {
        public enum Corner
        {
            UpperLeft = 0,
            UpperRight = 1,
            LowerLeft = 2,
            LowerRight = 3
        }

        public enum Axis
        {
            Horizontal = 0,
            Vertical = 1
        }

        public enum Constraint
        {
            Flexible = 0,
            FixedColumnCount = 1,
            FixedRowCount = 2
        }

        [SerializeField]
        protected Corner m_StartCorner = Corner.UpperLeft;

        [SerializeField]
        protected Axis m_StartAxis = Axis.Horizontal;

        [SerializeField]
        protected Vector2 m_CellSize = new Vector2(100f, 100f);

        [SerializeField]
        protected Vector2 m_Spacing = Vector2.zero;

        [SerializeField]
        protected Constraint m_Constraint = Constraint.Flexible;

        [SerializeField]
        protected int m_ConstraintCount = 2;

        public Corner startCorner
        {
            get { return this.m_StartCorner; }
            set { this.SetProperty(ref this.m_StartCorner, value); }
        }

        public Axis startAxis
        {
            get { return this.m_StartAxis; }
            set { this.SetProperty(ref this.m_StartAxis, value); }
        }

        public Vector2 cellSize
        {
            get { return this.m_CellSize; }
            set { this.SetProperty(ref this.m_CellSize, value); }
        }

        public Vector2 spacing
        {
            get { return this.m_Spacing; }
            set { this.SetProperty(ref this.m_Spacing, value); }
        }

        public Constraint constraint
        {
            get { return this.m_Constraint; }
            set { this.SetProperty(ref this.m_Constraint, value); }
        }

        public int constraintCount
        {
            get { return this.m_ConstraintCount; }
            set { this.SetProperty(ref this.m_ConstraintCount, Mathf.Max(1, value)); }
        }

        /// <summary>Width needed for the minimum and preferred column counts.</summary>
        public override void CalculateLayoutInputHorizontal()
        {
            base.CalculateLayoutInputHorizontal();
            int minColumns;
            int preferredColumns;
            if (this.m_Constraint == Constraint.FixedColumnCount)
            {
                minColumns = this.m_ConstraintCount;
                preferredColumns = this.m_ConstraintCount;
            }
            else if (this.m_Constraint == Constraint.FixedRowCount)
            {
                minColumns = Mathf.CeilToInt(this.rectChildren.Count / (float)this.m_ConstraintCount - 0.001f);
                preferredColumns = minColumns;
            }
            else
            {
                minColumns = 1;
                preferredColumns = Mathf.CeilToInt(Mathf.Sqrt(this.rectChildren.Count));
            }
            this.SetLayoutInputForAxis(
                this.padding.horizontal + (this.cellSize.x + this.spacing.x) * minColumns - this.spacing.x,
                this.padding.horizontal + (this.cellSize.x + this.spacing.x) * preferredColumns - this.spacing.x,
                -1f, 0);
        }

        /// <summary>Height needed for the rows the current width allows.</summary>
        public override void CalculateLayoutInputVertical()
        {
            int minRows;
            if (this.m_Constraint == Constraint.FixedColumnCount)
            {
                minRows = Mathf.CeilToInt(this.rectChildren.Count / (float)this.m_ConstraintCount - 0.001f);
            }
            else if (this.m_Constraint == Constraint.FixedRowCount)
            {
                minRows = this.m_ConstraintCount;
            }
            else
            {
                float width = this.rectTransform.rect.width;
                int cellCountX = Mathf.Max(1, Mathf.FloorToInt((width - this.padding.horizontal + this.spacing.x + 0.001f) / (this.cellSize.x + this.spacing.x)));
                minRows = Mathf.CeilToInt(this.rectChildren.Count / (float)cellCountX);
            }
            float minSpace = this.padding.vertical + (this.cellSize.y + this.spacing.y) * minRows - this.spacing.y;
            this.SetLayoutInputForAxis(minSpace, minSpace, -1f, 1);
        }

        public override void SetLayoutHorizontal()
        {
            this.SetCellsAlongAxis(0);
        }

        public override void SetLayoutVertical()
        {
            this.SetCellsAlongAxis(1);
        }

        private void SetCellsAlongAxis(int axis)
        {
            int count = this.rectChildren.Count;
            if (axis == 0)
            {
                for (int i = 0; i < count; i++)
                {
                    RectTransform rect = this.rectChildren[i];
                    rect.anchorMin = Vector2.up;
                    rect.anchorMax = Vector2.up;
                    rect.sizeDelta = this.cellSize;
                }
                return;
            }
            float width = this.rectTransform.rect.size.x;
            float height = this.rectTransform.rect.size.y;
            int cellCountX;
            int cellCountY;
            if (this.m_Constraint == Constraint.FixedColumnCount)
            {
                cellCountX = this.m_ConstraintCount;
                cellCountY = count > cellCountX ? count / cellCountX + (count % cellCountX > 0 ? 1 : 0) : 1;
            }
            else if (this.m_Constraint == Constraint.FixedRowCount)
            {
                cellCountY = this.m_ConstraintCount;
                cellCountX = count > cellCountY ? count / cellCountY + (count % cellCountY > 0 ? 1 : 0) : 1;
            }
            else
            {
                cellCountX = this.cellSize.x + this.spacing.x <= 0f ? int.MaxValue
                    : Mathf.Max(1, Mathf.FloorToInt((width - this.padding.horizontal + this.spacing.x + 0.001f) / (this.cellSize.x + this.spacing.x)));
                cellCountY = this.cellSize.y + this.spacing.y <= 0f ? int.MaxValue
                    : Mathf.Max(1, Mathf.FloorToInt((height - this.padding.vertical + this.spacing.y + 0.001f) / (this.cellSize.y + this.spacing.y)));
            }
            int cornerX = (int)this.startCorner % 2;
            int cornerY = (int)this.startCorner / 2;
            int cellsPerMainAxis;
            int actualCellCountX;
            int actualCellCountY;
            if (this.startAxis == Axis.Horizontal)
            {
                cellsPerMainAxis = cellCountX;
                actualCellCountX = Mathf.Clamp(cellCountX, 1, count);
                actualCellCountY = Mathf.Clamp(cellCountY, 1, Mathf.CeilToInt(count / (float)cellsPerMainAxis));
            }
            else
            {
                cellsPerMainAxis = cellCountY;
                actualCellCountY = Mathf.Clamp(cellCountY, 1, count);
                actualCellCountX = Mathf.Clamp(cellCountX, 1, Mathf.CeilToInt(count / (float)cellsPerMainAxis));
            }
            Vector2 requiredSpace = new Vector2(
                actualCellCountX * this.cellSize.x + (actualCellCountX - 1) * this.spacing.x,
                actualCellCountY * this.cellSize.y + (actualCellCountY - 1) * this.spacing.y);
            Vector2 startOffset = new Vector2(this.GetStartOffset(0, requiredSpace.x), this.GetStartOffset(1, requiredSpace.y));
            for (int i = 0; i < count; i++)
            {
                int positionX;
                int positionY;
                if (this.startAxis == Axis.Horizontal)
                {
                    positionX = i % cellsPerMainAxis;
                    positionY = i / cellsPerMainAxis;
                }
                else
                {
                    positionX = i / cellsPerMainAxis;
                    positionY = i % cellsPerMainAxis;
                }
                if (cornerX == 1)
                {
                    positionX = actualCellCountX - 1 - positionX;
                }
                if (cornerY == 1)
                {
                    positionY = actualCellCountY - 1 - positionY;
                }
                this.SetChildAlongAxis(this.rectChildren[i], 0, startOffset.x + (this.cellSize[0] + this.spacing[0]) * positionX, this.cellSize[0]);
                this.SetChildAlongAxis(this.rectChildren[i], 1, startOffset.y + (this.cellSize[1] + this.spacing[1]) * positionY, this.cellSize[1]);
            }
        }
    }
}
