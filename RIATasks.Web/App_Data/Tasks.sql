-- The Tasks table, as RIATasksDBDataContext.cs maps dbo.Tasks.
CREATE TABLE [dbo].[Tasks] (
    [TaskID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [TaskName] nvarchar(50) NOT NULL,
    [TaskDescription] nvarchar(max) NOT NULL,
    [UserID] int NOT NULL,
    [DueDate] datetime NULL
);
