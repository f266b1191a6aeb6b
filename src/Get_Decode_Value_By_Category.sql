-- The decode table that DBhelpercs.GetDecodeValue_ByCategory reads: a category, the text the
-- proposal form carries (filter_desc) and the code the quote APIs take (filter_code).
CREATE TABLE [dbo].[Get_Decode_Value_By_Category] (
    [category] NVARCHAR(100) NOT NULL,
    [filter_desc] NVARCHAR(200) NOT NULL,
    [filter_code] NVARCHAR(50) NULL
);

INSERT INTO [dbo].[Get_Decode_Value_By_Category] ([category], [filter_desc], [filter_code]) VALUES
(N'Relations', N'Self', N'R001'),
(N'Relations', N'Spouse', N'R002'),
(N'Relations', N'Son', N'R003'),
(N'Relations', N'Daughter', N'R004'),
(N'Relations', N'Father', N'R005'),
(N'Relations', N'Mother', N'R006'),
(N'Relations', N'Brother', N'R007'),
(N'Relations', N'Sister', N'R008'),
(N'Relations', N'Father-in-law', N'R009'),
(N'Relations', N'Mother-in-law', N'R010'),
(N'Relations', N'Grandfather', N'R011'),
(N'Relations', N'Grandmother', N'R012'),
(N'Relations', N'Grandson', N'R013'),
(N'Relations', N'Granddaughter', N'R014'),
(N'Relations', N'Brother-in-law', N'R015'),
(N'Relations', N'Sister-in-law', N'R016'),
(N'Relations', N'Son-in-law', N'R017'),
(N'Relations', N'Daughter-in-law', N'R018'),
(N'Occupation', N'Salaried', N'O001'),
(N'Occupation', N'Self Employed', N'O002'),
(N'Occupation', N'Business', N'O003'),
(N'Occupation', N'Professional', N'O004'),
(N'Occupation', N'Student', N'O005'),
(N'Occupation', N'Housewife', N'O006'),
(N'Occupation', N'Retired', N'O007'),
(N'Occupation', N'Others', N'O008'),
(N'Occupation', N'Unemployed', N'O009'),
(N'Occupation', N'Agriculturist', N'O010');
