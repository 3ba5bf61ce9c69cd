-- Sample rows for the stand-in school database: three candidates, two test months each, several
-- subjects a test, and one test (1002, October 2026) with a single row.
insert into dbo.monthly_test_report_vw
    (candidateid, examid, name, fname, cid, section, class, percentage, subject, obtained_marks, total_marks)
values
    ('1001', 'September 2026', 'Ayesha Khan', 'Imran Khan', 'X-5A/B', 'A', '5A', '83.33', 'English', '42', '50'),
    ('1001', 'September 2026', 'Ayesha Khan', 'Imran Khan', 'X-5A/B', 'A', '5A', '83.33', 'Mathematics', '45', '50'),
    ('1001', 'September 2026', 'Ayesha Khan', 'Imran Khan', 'X-5A/B', 'A', '5A', '83.33', 'Urdu', '38', '50'),
    ('1001', 'October 2026', 'Ayesha Khan', 'Imran Khan', 'X-5A/B', 'A', '5A', '85.33', 'English', '40', '50'),
    ('1001', 'October 2026', 'Ayesha Khan', 'Imran Khan', 'X-5A/B', 'A', '5A', '85.33', 'Mathematics', '47', '50'),
    ('1001', 'October 2026', 'Ayesha Khan', 'Imran Khan', 'X-5A/B', 'A', '5A', '85.33', 'Urdu', '41', '50'),
    ('1002', 'September 2026', 'Bilal Ahmed', 'Naveed Ahmed', 'X-6B/A', 'B', '6B', '70', 'English', '33', '50'),
    ('1002', 'September 2026', 'Bilal Ahmed', 'Naveed Ahmed', 'X-6B/A', 'B', '6B', '70', 'Science', '37', '50'),
    ('1002', 'October 2026', 'Bilal Ahmed', 'Naveed Ahmed', 'X-6B/A', 'B', '6B', '72', 'Science', '36', '50'),
    ('1003', 'September 2026', 'Sana Malik', 'Tariq Malik', 'X-4C/B', 'C', '4C', '91', 'English', '46', '50'),
    ('1003', 'September 2026', 'Sana Malik', 'Tariq Malik', 'X-4C/B', 'C', '4C', '91', 'Mathematics', '45', '50'),
    ('1003', 'October 2026', 'Sana Malik', 'Tariq Malik', 'X-4C/B', 'C', '4C', '88', 'English', '44', '50'),
    ('1003', 'October 2026', 'Sana Malik', 'Tariq Malik', 'X-4C/B', 'C', '4C', '88', 'Mathematics', '44', '50');

update dbo.monthly_test_report_vw set
    sipara_38 = 'Memorised', sipara_38_detail = 'An-Naba to Al-Buruj',
    sipara_40 = 'In progress', sipara_40_detail = 'Al-Mulk to Al-Qalam',
    reading_30 = 'Fluent', reading_30_detail = 'Pages 1 to 12',
    reading_35 = 'Good', reading_35_detail = 'Pages 1 to 8',
    reading_bario = 'Very good', reading_bario_detail = 'Juz 12',
    reading_jumu = 'Fair', reading_jumu_detail = 'Juz 28',
    reading_jali = 'Excellent', reading_jali_detail = 'Bold script, 4 pages',
    reading_akhri = 'Needs practice', reading_akhri_detail = 'Juz 30, last ruku';
