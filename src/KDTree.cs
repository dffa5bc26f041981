/*
 * Builds a bounding-box tree over agents that the caller stores elsewhere and reaches only by
 * index, through the coordinate and swap delegates given to Create. buildAgentTree reorders agents
 * through the swap callback so that each node covers a contiguous index range, and it lays the
 * nodes out in a flat array in preorder. QueryAgentFan and QueryAgentBox walk that array, pruning
 * by squared distance or by an XZ rectangle, and pass every agent index of each reached leaf to a
 * callback. A callback that returns false sets a shared stop flag, which ends the whole walk.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class KDTree
{
    /// <summary>
    /// Covers agents [begin, end) in the caller's current order. minCoord and maxCoord hold the x,
    /// y, z box around all of them, and left and right are array indices that are set only when the
    /// node is split.
    /// </summary>
    public class AgentTreeNode
    {
        public AgentTreeNode(){}
        public int begin;
        public int end;
        public int left;
        public int right;
        public float[] maxCoord = new float[3];
        public float[] minCoord = new float[3];
    }

    /// <summary>
    /// Writes x, y, z for the agent at an index. One such delegate gives the position used to
    /// partition, and two give the box corners used for the node bounds.
    /// </summary>
    public delegate void AgentCoord(int node, out float x, out float y, out float z);
    public delegate void SwapAgent(int left, int right);
    public delegate bool TestAgent(int node);

    private AgentCoord getAgentPosition = null;
    private AgentCoord calcAgentMinCoord = null;
    private AgentCoord calcAgentMaxCoord = null;
    private SwapAgent swapAgent = null;
    /// <summary>
    /// Preorder layout: the left child sits at node + 1 and the right child at node + 2 * leftSize,
    /// so n agents fit in 2n - 1 slots.
    /// </summary>
    private AgentTreeNode[] agentTree_;

    /// <summary>
    /// Shared by build and queries. The build splits nodes with more agents than this, and queries
    /// treat nodes with at most this many as leaves, so the two agree on which nodes have children.
    /// </summary>
    private int max_leaf_size = 6;
    /// <summary>
    /// Reset by each public query and checked at every recursive step. A query started from inside
    /// a callback clears the outer query's stop.
    /// </summary>
    private bool queryStopped_ = false;
    public KDTree(){}

    private Vector3 GetAgentPosition(int node)
    {
        var result = Vector3.zero;
        getAgentPosition(node, out result.x, out result.y, out result.z);
        return result;
    }
    private Vector3 CalcAgentMinCoord(int node)
    {
        var result = Vector3.zero;
        calcAgentMinCoord(node, out result.x, out result.y, out result.z);
        return result;
    }
    private Vector3 CalcAgentMaxCoord(int node)
    {
        var result = Vector3.zero;
        calcAgentMaxCoord(node, out result.x, out result.y, out result.z);
        return result;
    }

    public static float Square(float value)
    {
        return value * value;
    }

    /// <summary>
    /// Strict test, with each rectangle given as its min corner then its max corner, so touching
    /// edges do not overlap: x ranges [0, 2] and [2, 3] fail on 2 &lt; 2.
    /// </summary>
    public static bool Overlaps(float xMin1, float yMin1, float xMax1, float yMax1, float xMin2, float yMin2, float xMax2, float yMax2)
    {
        return xMax2 > xMin1 && xMin2 < xMax1 && yMax2 > yMin1 && yMin2 < yMax1;
    }

    /// <summary>
    /// Returns null unless all four delegates are given; the public constructor leaves them null.
    /// </summary>
    public static KDTree Create(AgentCoord position, AgentCoord minCoord, AgentCoord maxCoord, SwapAgent swap)
    {
        if (position == null || minCoord == null || maxCoord == null || swap == null)
        {
            return null;
        }
        var tree = new KDTree();
        tree.getAgentPosition = position;
        tree.calcAgentMinCoord = minCoord;
        tree.calcAgentMaxCoord = maxCoord;
        tree.swapAgent = swap;
        return tree;
    }
    /// <summary>
    /// With no agents, an existing root is emptied to [0, 0) and nothing else changes. Otherwise
    /// the leaf size is raised to at least 2 and the array is grown to 2n - 1 nodes before the root
    /// is built.
    /// </summary>
    public void buildAgentTree(int agent_size, int leaf_size)
    {
        if (agent_size <= 0 )
        {
            if (agentTree_ != null && agentTree_[0] != null)
            {
                agentTree_[0].begin = 0;
                agentTree_[0].end = 0;
            }
            return;
        }
        if (leaf_size < 2)
        {
            leaf_size = 2;    // Do not allow leaf sizes less than 2.
        }
        this.max_leaf_size = leaf_size;
        this.resizeTree(agent_size * 2 - 1);
        
        this.buildAgentTreeRecursive(0, agent_size, 0);
    }

    private void resizeTree(int size)
    {
        if (agentTree_ == null || agentTree_.Length < size)
        {
            // Grows only, to the next multiple of 32 strictly above size: 11 gives 32, and 32
            // gives 64. Old nodes are copied over so that rebuilds reuse them.
            var tmpArray = new AgentTreeNode[((size / 32) + 1)*32];
            if (agentTree_ != null)
            {
                agentTree_.CopyTo(tmpArray, 0);
            }
            agentTree_ = tmpArray;
        }
    }
    /// <summary>
    /// Computes the box of [begin, end). If the range is too big for a leaf, it partitions the
    /// range and builds the left subtree before the right one, which keeps the preorder layout.
    /// </summary>
    private void buildAgentTreeRecursive(int begin, int end, int node)
    {
        AgentTreeNode agnt = this.agentTree_[node];
        if (agnt == null)
        {
            agnt = new AgentTreeNode();
            agentTree_[node] = agnt;
        }
        agnt.begin = begin;
        agnt.end = end;
        this.calcAgentMinCoord(begin, out agnt.minCoord[0], out agnt.minCoord[1], out agnt.minCoord[2]);
        this.calcAgentMaxCoord(begin, out agnt.maxCoord[0], out agnt.maxCoord[1], out agnt.maxCoord[2]);

        for (int i = begin + 1; i < end; i++)
        {
            var minCoord = CalcAgentMinCoord(i);
            var maxCoord = CalcAgentMaxCoord(i);
            agnt.maxCoord[0] = System.Math.Max(agnt.maxCoord[0], maxCoord[0]);
            agnt.minCoord[0] = System.Math.Min(agnt.minCoord[0], minCoord[0]);
            agnt.maxCoord[1] = System.Math.Max(agnt.maxCoord[1], maxCoord[1]);
            agnt.minCoord[1] = System.Math.Min(agnt.minCoord[1], minCoord[1]);
            agnt.maxCoord[2] = System.Math.Max(agnt.maxCoord[2], maxCoord[2]);
            agnt.minCoord[2] = System.Math.Min(agnt.minCoord[2], minCoord[2]);
        }

        // Splits on the axis of largest extent. Ties go to the later axis, so extents 4, 4, 1
        // split on y.
        if (end - begin > max_leaf_size)
        {
            // no leaf node
            int coord;
            var current = agentTree_[node];
            if ((current.maxCoord[0] - current.minCoord[0]) > (current.maxCoord[1] - current.minCoord[1]) &&
                (current.maxCoord[0] - current.minCoord[0]) > (current.maxCoord[2] - current.minCoord[2]))
            {
                coord = 0;
            }
            else if ((current.maxCoord[1] - current.minCoord[1]) > (current.maxCoord[2] - current.minCoord[2]))
            {
                coord = 1;
            }
            else
            {
                coord = 2;
            }
            // Partitions by agent position at the box midpoint. Positions below splitValue are
            // swapped toward begin and the rest toward end, which leaves leftPos at the first
            // right-side agent.
            float splitValue = 0.5f * (current.maxCoord[coord] + current.minCoord[coord]);
            int leftPos = begin;
            int rightPos = end;

            while (leftPos < rightPos)
            {
                while (leftPos < rightPos && this.GetAgentPosition(leftPos)[coord] < splitValue)
                {
                    ++leftPos;
                }

                while (leftPos < rightPos && this.GetAgentPosition(rightPos-1)[coord] >= splitValue)
                {
                    --rightPos;
                }

                if (leftPos < rightPos)
                {
                    this.swapAgent(leftPos, rightPos-1);
                    ++leftPos; --rightPos;
                }
            }
            int leftSize = leftPos - begin;
            // If no position is below the split, as when all agents share one point, the first
            // agent is forced into the left child so that the right range shrinks and recursion
            // ends.
            if (leftSize == 0)
            {
                ++leftSize;
                ++leftPos;
                ++rightPos;
            }
            agnt.left = node + 1;
            // The left subtree holds leftSize agents and so uses at most 2 * leftSize - 1 nodes
            // after node; the right child follows them. For example, node 0 with leftSize 4 puts
            // left at 1 and right at 8.
            agnt.right = node + 2 * leftSize;
            this.buildAgentTreeRecursive(begin, leftPos, agnt.left);
            this.buildAgentTreeRecursive(leftPos, end, agnt.right);
        }
    }

    /// <summary>
    /// Below the root, only children whose box is closer than sqrt(rangeSq) to center are entered.
    /// Leaf agents are handed over without their own distance test, so the handler must filter
    /// them.
    /// </summary>
    public void QueryAgentFan(Vector3 center, float rangeSq, TestAgent handler)
    {
        if (handler == null)
        {
            return;
        }
        queryStopped_ = false;
        this.queryAgentTreeFan(center, rangeSq, 0, handler);
    }
    private void queryAgentTreeFan(Vector3 center, float rangeSq, int node, TestAgent handler)
    {
        if (queryStopped_)
        {
            return;
        }
        AgentTreeNode agnt0 = agentTree_[node];
        if (agnt0.end - agnt0.begin <= this.max_leaf_size)
        {
            for (int i = agnt0.begin; i < agnt0.end; i++)
            {
                if (!handler(i))
                {
                    queryStopped_ = true;
                    return;
                }
            }
        }
        else
        {
            AgentTreeNode nodeLeft = agentTree_[agentTree_[node].left];
            // Squared distance from center to the child's box, which is zero inside it; per axis
            // at most one term is nonzero. For example, an x range of [2, 4] with center.x 0 adds
            // Square(2) = 4.
            float distSqLeft = Square(System.Math.Max(0f, nodeLeft.minCoord[0] - center.x)) + Square(System.Math.Max(0f, center.x - nodeLeft.maxCoord[0])) +
                                      Square(System.Math.Max(0f, nodeLeft.minCoord[1] - center.y)) + Square(System.Math.Max(0f, center.y - nodeLeft.maxCoord[1])) +
                                      Square(System.Math.Max(0f, nodeLeft.minCoord[2] - center.z)) + Square(System.Math.Max(0f, center.z - nodeLeft.maxCoord[2]));

            AgentTreeNode nodeRight = agentTree_[agentTree_[node].right];
            float distSqRight = Square(System.Math.Max(0f, nodeRight.minCoord[0] - center.x)) + Square(System.Math.Max(0f, center.x - nodeRight.maxCoord[0])) +
                                        Square(System.Math.Max(0f, nodeRight.minCoord[1] - center.y)) + Square(System.Math.Max(0f, center.y - nodeRight.maxCoord[1])) +
                                        Square(System.Math.Max(0f, nodeRight.minCoord[2] - center.z)) + Square(System.Math.Max(0f, center.z - nodeRight.maxCoord[2]));

            // The nearer child is visited first. If it is out of range, the farther one is too, so
            // both are skipped.
            if (distSqLeft < distSqRight)
            {
                if (distSqLeft < rangeSq)
                {
                    queryAgentTreeFan(center, rangeSq, agnt0.left, handler);

                    if (distSqRight < rangeSq)
                    {
                        queryAgentTreeFan(center, rangeSq, agnt0.right, handler);
                    }

                }
            }
            else
            {
                if (distSqRight < rangeSq)
                {
                    queryAgentTreeFan(center, rangeSq, agnt0.right, handler);
                    if (distSqLeft < rangeSq)
                    {
                        queryAgentTreeFan(center, rangeSq, agnt0.left, handler);
                    }

                }
            }
        }
    }

    /// <summary>
    /// Below the root, a child is entered only if its box overlaps, in x and z only, the rectangle
    /// center.x ± width by center.z ± height. Width and height are therefore half sizes, and y
    /// plays no part in inclusion.
    /// </summary>
    public void QueryAgentBox(Vector3 center, float width, float height, TestAgent handler)
    {
        if (handler == null)
        {
            return;
        }
        queryStopped_ = false;
        this.queryAgentTreeBox(center, width, height, 0, handler);
    }
    private void queryAgentTreeBox(Vector3 center, float width, float height, int node, TestAgent handler)
    {
        if (handler == null || queryStopped_)
        {
            return;
        }
        AgentTreeNode agnt0 = agentTree_[node];
        if (agnt0.end - agnt0.begin <= this.max_leaf_size)
        {
            for (int i = agnt0.begin; i < agnt0.end; i++)
            {
                if (!handler(i))
                {
                    queryStopped_ = true;
                    return;
                }
            }
        }
        else
        {
            AgentTreeNode nodeLeft = agentTree_[agentTree_[node].left];
            float distSqLeft = Square(System.Math.Max(0f, nodeLeft.minCoord[0] - center.x)) + Square(System.Math.Max(0f, center.x - nodeLeft.maxCoord[0])) +
                                      Square(System.Math.Max(0f, nodeLeft.minCoord[1] - center.y)) + Square(System.Math.Max(0f, center.y - nodeLeft.maxCoord[1])) +
                                      Square(System.Math.Max(0f, nodeLeft.minCoord[2] - center.z)) + Square(System.Math.Max(0f, center.z - nodeLeft.maxCoord[2]));

            bool overlapsLeft = Overlaps(center.x - width, center.z - height, center.x + width, center.z + height,
                nodeLeft.minCoord[0], nodeLeft.minCoord[2], nodeLeft.maxCoord[0], nodeLeft.maxCoord[2]);

            AgentTreeNode nodeRight = agentTree_[agentTree_[node].right];
            float distSqRight = Square(System.Math.Max(0f, nodeRight.minCoord[0] - center.x)) + Square(System.Math.Max(0f, center.x - nodeRight.maxCoord[0])) +
                                        Square(System.Math.Max(0f, nodeRight.minCoord[1] - center.y)) + Square(System.Math.Max(0f, center.y - nodeRight.maxCoord[1])) +
                                        Square(System.Math.Max(0f, nodeRight.minCoord[2] - center.z)) + Square(System.Math.Max(0f, center.z - nodeRight.maxCoord[2]));

            bool overlapsRight = Overlaps(center.x - width, center.z - height, center.x + width, center.z + height,
                nodeRight.minCoord[0], nodeRight.minCoord[2], nodeRight.maxCoord[0], nodeRight.maxCoord[2]);

            // The 3D box distances only order the two children; overlap alone decides whether each
            // one is visited.
            if (distSqLeft < distSqRight)
            {
                if (overlapsLeft)
                {
                    queryAgentTreeBox(center, width, height, agnt0.left, handler);
                }
                if (overlapsRight)
                {
                    queryAgentTreeBox(center, width, height, agnt0.right, handler);
                }
            }
            else
            {
                if (overlapsRight)
                {
                    queryAgentTreeBox(center, width, height, agnt0.right, handler);
                }
                if (overlapsLeft)
                {
                    queryAgentTreeBox(center, width, height, agnt0.left, handler);
                }
            }
        }
    }
}
